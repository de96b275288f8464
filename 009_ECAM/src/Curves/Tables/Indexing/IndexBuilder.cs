/*
 * Provides two static writers that take a raw buffer and an ECAMTable; both bodies are empty, so
 * nothing is written.
 */
using ECAM.Data;

namespace Curves.Tables.Indexing
{
        internal struct IndexBuilder
        {
                internal static unsafe void WriteMeta(void* buffer, ECAMTable table)
                {
                }

                internal static unsafe void WriteIndexRows(void* buffer, ECAMTable table)
                {
                }
        }
}
