namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// 字符串格式化方式
    /// </summary>
    public enum StringFormatType
    {
        /// <summary>
        /// 字符串居中
        /// </summary>
        Center = 0,
        /// <summary>
        /// 字符串左对齐
        /// </summary>
        Left,
        /// <summary>
        /// 字符串右对齐
        /// </summary>
        Right
    }
}
