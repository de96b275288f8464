/*
 * CreateIndex ignores the builder, slot, index data, offset and length and always returns a null
 * index pointer.
 */
using DataSystem.Common.StreamFile;

namespace ProcessDataReading
{
    internal class ProcessDataReader
    {
        internal static IndexPointer CreateIndex(EthercatDeviceRequests.EthercatRequestBuilder builder, byte slot, IndexDataTypes.IndexData indexData, int offset, ushort length)
        {
            return null;
        }
    }
}
