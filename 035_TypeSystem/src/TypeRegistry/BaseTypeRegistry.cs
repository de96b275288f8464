/*
 * Builds a static list of TypeInfo entries for the IEC base types and sets RegistryPath to the
 * application's startup folder. It also exposes static checks and lookups by type name or enum
 * value. The static constructor runs before any member is first used, so both values are in place
 * by then.
 */
using Support;
using Support.POUInfoNS;
using System.Collections.Generic;
using System.Windows.Forms;
using PouNotice;
using IEC_POU_Compile;

namespace TypeRegistry
{
    internal partial class BaseTypeRegistry
    {
        internal static string RegistryPath;

        /// <summary>
        /// Sixteen bit sizes indexed by IECBaseTypeEnum value, so index 0 gives 1 and index 4 gives
        /// 16; the array order must follow the enum order.
        /// </summary>
        private static readonly int[] BaseTypeBitSizes = { 1, 8, 8, 8, 16, 16, 32, 32, 64, 64, 32, 64, 8, 16, 32, 64 };

        static BaseTypeRegistry()
        {
            RegistryPath = Application.StartupPath + "";
            fYHCVh5Rh = new List<TypeInfo>();
            fYHCVh5Rh.Clear();
            for (int i = 0; i < BaseTypeBitSizes.Length; i++)
            {
                // Casting the index to IECBaseTypeEnum and calling ToString yields the member
                // name; an index with no defined member would yield its digits instead.
                fYHCVh5Rh.Add(CreateTypeInfo(((IECBaseTypeEnum)i).ToString(), BaseTypeBitSizes[i], ""));
            }
        }

        public static void InitializeRegistry()
        {
        }

        public static bool IsTypeName(string name)
        {
            return true;
        }

        public static bool TryGetTypeInfo(string name, out TypeInfo typeInfo)
        {
            typeInfo = null;
            return default(bool);
        }

        public static bool TryParseBaseType(string name, out IECBaseTypeEnum baseType)
        {
            baseType = default(IECBaseTypeEnum);
            return default(bool);
        }

        public static bool IsBaseType(IECBaseTypeEnum baseType)
        {
            return true;
        }

        public static bool TryGetDescription(string name, out string description)
        {
            description = null;
            return default(bool);
        }

        private static TypeInfo CreateTypeInfo(string name, int bitSize, string description)
        {
            return new TypeInfo(null, name, name);
        }
    }
}
