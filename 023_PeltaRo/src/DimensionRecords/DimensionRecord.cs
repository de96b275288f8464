/*
 * Plain value holder for integer width, height and depth.
 */
namespace DimensionRecords
{
    internal struct DimensionRecord
    {
        public int Width;
        public int Height;
        public int Depth;
    }
}
