/*
 * Pairs an integer flag value with a separate enabled switch.
 */
namespace FlagRecords
{
    internal struct FlagRecord
    {
        public int FlagValue;
        public bool FlagEnabled;
    }
}
