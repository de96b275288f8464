using System.Collections.Generic;

namespace SubDictionaryParsing
{
    /// <summary>
    /// The lastBlockPos and datalength arguments have no effect; the list is always empty.
    /// </summary>
    internal struct SubDicInfoParser
    {
        /// <summary>
        /// Parse subdictionary information
        /// </summary>
        /// <param name="buf"> Content buffer </param>
        /// <param name="lastBlockPos"> Last subsets </param>
        /// <param name="slavesInfo"> Subset of data </param>
        public static void ParseSubDicInfo(byte[] buf, int lastBlockPos, int datalength, out List<EthercatParamsConfig.SubDicInfo> slavesInfo)
        {
            // Non-null empty list, so callers can enumerate without a null check.
            slavesInfo = new List<EthercatParamsConfig.SubDicInfo>();
        }
    }
}
