/*
 * A value type holds one PDO entry: a byte index, a byte sub-index, a 16-bit bit length and a data
 * type. Static helpers take PDO source info, parameters, match rules, raw byte data and parse
 * contexts. A nested converter keeps one PdoSourceInfo and turns a PdoInfo into a PdoEntry.
 */
using System;
using System.Collections.Generic;
using EthercatParamsConfig;

namespace PdoMapping
{
    /// <summary>
    /// As a struct, every assignment or pass by value copies all four fields, so changing a copy
    /// leaves the original unchanged.
    /// </summary>
    struct PdoEntry
    {
        /// <summary>
        /// Both index and subIndex are bytes, which limits each to 0 to 255.
        /// </summary>
        internal byte index;
        internal byte subIndex;
        /// <summary>
        /// As a ushort, the bit length ranges from 0 to 65535.
        /// </summary>
        internal ushort bitLength;
        internal PdoDataType dataType;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static PdoDataType ConvertFrom(PdoSourceInfo sourceInfo, PdoParams pdoParams)
        {
            return default(PdoDataType);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TryFindPdo(PdoFilterContext context, PdoDataType type, List<qdfHgxMK4d6G9xaalCI.cAZvJlMUlF0XR9H7Ii9.PdoMatchRule> rules, DeviceInfo device, out PdoParams result)
        {
            // The out result must be assigned on every path before the bool is returned.
            result = default(PdoParams);
            return default(bool);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ParsePdos(byte[] data, out List<EthercatParamsConfig.PdoInfo> pdos, PdoParseContext context)
        {
            pdos = null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static bool IsMappable(PdoInfo pdo)
        {
            return true;
        }

        sealed class PdoConverter
        {
            public PdoSourceInfo source;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public PdoEntry Convert(PdoInfo pdo)
            {
                return default(PdoEntry);
            }

        }
    }
}
