namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// 保存梯形图用模式
    /// </summary>
    public enum SaveModeEnum
    {
        /// <summary>
        /// 保存源代码
        /// </summary>
        SourceCode,
        /// <summary>
        /// 只保存下载需要的信息
        /// </summary>
        OnlyDownload
    }
}
