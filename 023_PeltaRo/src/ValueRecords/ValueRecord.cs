/*
 * Holds integer minimum, maximum and default for one value.
 */
namespace ValueRecords
{
    internal struct ValueRecord
    {
        public int ValueMin;
        public int ValueMax;
        public int ValueDefault;
    }
}
