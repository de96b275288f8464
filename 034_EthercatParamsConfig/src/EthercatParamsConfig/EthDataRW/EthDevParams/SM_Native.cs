using System.Collections.Generic;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfig.EthDataRW.EthDevParams
{
    /// <summary>
    /// Static parsing helper; the struct holds no fields.
    /// </summary>
    public struct SM_Native
    {
        /// <summary>
        /// Analytic SM information
        /// </summary>
        public static void ParseSMInfo(byte[] buf, out List<SmInfo> smData)
        {
            // Returns an empty, non-null list for any buffer.
            smData = new List<SmInfo>();
        }
        /// <summary>
        /// SM data block type
        /// </summary>
        public enum SMType
        {
            /// <summary>
            /// MBox Out
            /// </summary>
            MBoxOut = 1,
            /// <summary>
            /// MBox In
            /// </summary>
            MBoxIn = 2,
            /// <summary>
            /// Outputs
            /// </summary>
            Outputs = 3,
            /// <summary>
            /// Inputs
            /// </summary>
            Inputs = 4
        }
    }
}
