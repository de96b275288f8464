namespace UIPlugins.Utility
{
    /// <summary>
    /// The plug-ins' language: the same table and nation as the plug-in utility's Lang.
    /// </summary>
    public class Lang : PeltaRo.XDPLC.Plugins.Utility.Lang
    {
        /// <summary>Registers the English texts of the two plug-in screens.</summary>
        public static void Init()
        {
            Add(new[] {
                "Api接口未初始化", "Api is not initialized", "错误的监控节点", "Wrong monitor node",
                "错误的工程路径", "Wrong project path", "上位机中无该机型", "Model unknown to this program",
                "PLC机型:", "PLC model:", "当前没有连接PLC", "No PLC connected", "工程机型:", "Project model:",
                "错误的PLC机种", "Wrong PLC group", "错误的PLC系列", "Wrong PLC serial", "错误的PLC机型", "Wrong PLC model" });
        }
    }
}
