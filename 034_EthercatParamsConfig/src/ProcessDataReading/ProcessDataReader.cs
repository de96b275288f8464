using DataSystem.Common.StreamFile;

namespace ProcessDataReading
{
    internal class ProcessDataReader
    {
        /// <summary>
        /// Returns null for every slot, offset and length.
        /// </summary>
        internal static IndexPointer CreateIndex(EthercatDeviceRequests.EthercatRequestBuilder builder, byte slot, tyYr3iWjQC7j4HOLvw.IndexData indexData, int offset, ushort length)
        {
            return null;
        }
    }
}
