namespace EthercatParamsConfig
{
    /// <summary>
    /// IOMapping的地址分配
    /// </summary>
    public class IOMappingAddrComment
    {
        /// <summary>
        /// 映射的类型
        /// </summary>
        public ushort RegType;
        /// <summary>
        /// 偏移量
        /// </summary>
        public uint Offset;
        /// <summary>
        /// 地址
        /// </summary>
        public string RegAddr;
        /// <summary>
        /// 关联的注释
        /// </summary>
        public string Comment;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="type"></param>
        /// <param name="offset"></param>
        /// <param name="addr"></param>
        /// <param name="comment"></param>
        public IOMappingAddrComment(ushort type, uint offset, string addr, string comment)
        {
            // Stores the values as given, without checking them.
            RegType = type;
            Offset = offset;
            RegAddr = addr;
            Comment = comment;
        }
    }
}
