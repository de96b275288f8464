/*
 * CreateIndex returns null for any builder, slot, index data, offset and length, so no index
 * pointer is ever produced.
 */
using DataSystem.Common.StreamFile;

namespace ProcessIndexHelpers
{
    internal class ProcessIndexHelper
    {
        internal static IndexPointer CreateIndex(EthercatRequestBuilders.EthercatRequestBuilder builder, byte slot, IndexDataTypes.IndexData indexData, int offset, ushort length)
        {
            return null;
        }
    }
}
