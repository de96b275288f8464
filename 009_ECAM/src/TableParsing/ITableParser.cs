/*
 * Reads or validates ECAMTables from bytes, returning success and an error string; Accepts tests
 * versions.
 */
using ECAM.Data;

namespace TableParsing
{
    internal interface ITableParser
    {
        bool Accepts(byte version);
        bool TryReadTables(byte[] data, out ECAMTables tables, out string error);
        bool TryValidateTables(byte[] data, out ECAMTables tables, out string error);
    }
}
