namespace PeltaRo.App.XDPCache
{
    /// <summary>
    /// 缓冲结构
    /// </summary>
    public struct CacheData
    {
        /// <summary>
        /// 哪一个类型的数据缓冲
        /// </summary>
        public string Source;

        /// <summary>
        /// 数据
        /// </summary>
        public object Data;
    }
}
