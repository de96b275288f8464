using System.Collections.Generic;
using Support.POUInfoNS;

namespace TypeRegistry
{
    internal partial class BaseTypeRegistry
    {
        /// <summary>Built-in base types, indexed by IECBaseTypeEnum value.</summary>
        internal static List<TypeInfo> fYHCVh5Rh;
    }
}
