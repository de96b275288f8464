/*
 * Plain value struct holding a chunk index, a chunk count and a payload byte size.
 */
namespace Chunks
{
    internal struct ChunkInfo
    {
        public ushort Index;
        public ushort Count;
        public uint PayloadSize;
    }
}
