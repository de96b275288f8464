/*
 * Wraps a RegisterBlock with its owning DimensionRecord, an index and a cached count, and exposes
 * start, end, step, count, label, comment and flags through accessors. One constructor takes an
 * explicit start, end and step; the other takes only the block.
 */
using DimensionRecords;
using RegisterModel;

namespace RegModels
{
    internal class RegBlock
    {
        internal DimensionRecord OwnerRef;
        internal RegisterBlock Block;
        private int cachedCount;
        public int Index;

        public int GetStart()
        {
            return 0;
        }

        public int GetEnd()
        {
            return 0;
        }

        public int GetStep()
        {
            return 0;
        }

        public int Count
        {
            get
            {
                return 0;
            }
        }

        public string GetLabel()
        {
            return null;
        }

        public string GetComment()
        {
            return null;
        }

        public int GetFlags()
        {
            return 0;
        }

        internal RegBlock(int start, int end, int step, RegisterBlock block)
        {
        }

        internal RegBlock(RegisterBlock block)
        {
        }
    }
}
