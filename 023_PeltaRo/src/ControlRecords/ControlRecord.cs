/*
 * Pairs a single control byte with a text label and an index.
 */
namespace ControlRecords
{
    internal struct ControlRecord
    {
        public byte ControlByte;
        public string Label;
        public int Index;
    }
}
