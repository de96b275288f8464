namespace PeltaRo.App.XCPLC
{
    /// <summary>
	/// 模块类型
	/// </summary>
	public enum ModuleClassEnum
    {
        /// <summary>
		/// 扩展IO
		/// </summary>
        EX,
        /// <summary>
        /// 板卡
        /// </summary>
        BD,
        /// <summary>
        /// 扩展模块
        /// </summary>
        ED
    }
}
