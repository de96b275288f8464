/*
 * Serializes ECAMTables to bytes; Accepts tests a version byte.
 */
using ECAM.Data;

namespace TableSerialization
{
    internal interface ITableSerializer
    {
        bool Accepts(byte version);
        byte[] SerializeTables(ECAMTables tables);
    }
}
