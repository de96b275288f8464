namespace PeltaRo.App.XDPCache
{
    /// <summary>
    /// 缓冲数据是什么
    /// </summary>
    public enum CacheType
    {
        /// <summary>
        /// 第三方通讯数据
        /// </summary>
        CacheData = 0,

        /// <summary>
        /// 缓冲的对象树结点数据信息，和跳转信息
        /// </summary>
        CahceObj,

        /// <summary>
        /// 测量的字符串信息
        /// </summary>
        CahceMeasureString,

        /// <summary>
        /// 指令编辑区或者锁定编辑中内容是同类型的，缓冲这些内容，当切换时，可快捷的获取数据
        /// </summary>
        CacheInstComment,
    }
}
