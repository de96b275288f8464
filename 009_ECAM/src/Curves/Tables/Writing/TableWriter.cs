/*
 * Exposes static row and index writers that take a raw buffer and an ECAMTable; both bodies are
 * empty, so nothing is written.
 */
using ECAM.Data;

namespace Curves.Tables.Writing
{
        internal struct TableWriter
        {
                internal static unsafe void WriteRows(void* buffer, ECAMTable table)
                {
                }

                internal static unsafe void WriteIndex(void* buffer, ECAMTable table)
                {
                }
        }
}
