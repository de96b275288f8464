namespace PeltaRo.App.XCPLC.CfgFuncB
{
    public partial class T_MSG_4G_ConfigBlock
    {
        /// <summary>The key of a text entry of the block (ConfigEntry.Key).</summary>
        private enum EntryKey
        {
            None,
        }
    }
}
