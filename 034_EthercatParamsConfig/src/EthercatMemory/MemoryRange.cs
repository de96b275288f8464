/*
 * A memory region given by a 16-bit start and length.
 */
namespace EthercatMemory
{
    /// <summary>
    /// 内存区域
    /// </summary>
    class MemoryRange
    {
        public ushort Start;
        public ushort Length;
    }
}
