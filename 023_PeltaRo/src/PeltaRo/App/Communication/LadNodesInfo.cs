namespace PeltaRo.App.Communication
{
    /// <summary>
    /// 梯形图节点数据
    /// </summary>
    public struct LadNodesInfo
    {
        /// <summary>
        /// 行数
        /// </summary>
        public int Row;

        /// <summary>
        /// 列数
        /// </summary>
        public int Column;
        /// <summary>
        /// The node text; NodeType and ConnectLineType are kept as raw bytes, not as typed enums.
        /// </summary>
        public string Str;
        public byte NodeType;

        public byte ConnectLineType;
    }
}
