using System.Collections.Generic;

namespace EthercatParamsConfig.EthDataRW.EthDevParams
{
    public struct FMMU_Native
    {
        /// <summary>
        /// Parse FMMU device information
        /// </summary>
        /// <param name="buf"> Content buffer </param>
        /// <param name="fdata"> FMMU data </param>
        public static void ParseFUUMInfo(byte[] buf, out List<string> fdata)
        {
            // The list is always empty but never null, so iterating it is fine.
            fdata = new List<string>();
        }
        /// <summary>
        /// FMMU data blocks
        /// </summary>
        public enum Fmmu
        {
            /// <summary>
            /// Outputs
            /// </summary>
            Outputs = 1,
            /// <summary>
            /// inputs
            /// </summary>
            Inputs = 2,
            /// <summary>
            /// MBox State
            /// </summary>
            MBoxState = 3
        }
    }
}
