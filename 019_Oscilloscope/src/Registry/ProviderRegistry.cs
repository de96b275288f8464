/*
 * Holds data-type providers behind name lookup plus decode and encode entry points; as written,
 * lookups return null and both Try methods report success with null output.
 */
using System.Collections.Generic;
using DataTypes;
namespace Registry
{
    class ProviderRegistry
    {
        List<IDataTypeProvider> components;

        internal ProviderRegistry()
        {
        }

        internal IDataTypeProvider FindProvider(string name)
        {
            return null;
        }

        string GetInstanceName(string name)
        {
            return null;
        }
        /// <summary>
        /// A true result still comes with text set to null, so callers must check text as well as
        /// the return value.
        /// </summary>
        internal bool TryDecode(string typeName, byte[] bytes, out string text)
        {
            text = null;
            return true;
        }

        internal bool TryEncode(string typeName, string text, out byte[] bytes)
        {
            bytes = null;
            return true;
        }
    }
}
