using System;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfig.EthDataRW.EthDevParams
{
    /// <summary>
    /// Static helper only; no instance state.
    /// </summary>
    public struct DictionaryData_Native
    {
        /// <summary>
        /// Parse the object dictionary information
        /// </summary>
        /// <param name="buf"> Content buffer </param>
        /// <param name="dicInfo"> Object dictionary parsing data </param>
        public static void ParseObjectDictionaryInfo(byte[] buf, out DictionaryDatas dicInfo)
        {
            // A new, empty DictionaryDatas comes back whatever the buffer contains.
            dicInfo = new DictionaryDatas();
        }
        /// <summary>
        /// SII data types
        /// </summary>
        public enum SIIDataType
        {
            /// <summary>
            /// BOOL
            /// </summary>
            BOOL = 1,
            /// <summary>
            /// DINT
            /// </summary>
            DINT = 4,
            /// <summary>
            /// INT
            /// </summary>
            INT = 3,
            /// <summary>
            /// SINT
            /// </summary>
            SINT = 2,
            /// <summary>
            /// UDINT
            /// </summary>
            UDINT = 7,
            /// <summary>
            /// UINT
            /// </summary>
            UINT = 6,
            /// <summary>
            /// USINT
            /// </summary>
            USINT = 5,
            /// <summary>
            /// FLOAT
            /// </summary>
            FLOAT = 8,
            /// <summary>
            /// STRING
            /// </summary>
            STRING = 9,
            /// <summary>
            /// OCTET_STRING
            /// </summary>
            OCTET_STRING = 10,
            /// <summary>
            /// UNICODE_STRING
            /// </summary>
            UNICODE_STRING = 11,
            /// <summary>
            /// DOUBLE
            /// </summary>
            DOUBLE = 17,
            /// <summary>
            /// INT64
            /// </summary>
            INT64 = 21,
            /// <summary>
            /// U64
            /// </summary>
            U64 = 27,
        }
    }
}
