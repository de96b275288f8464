namespace PeltaRo.App.XCPLC
{
    public partial struct SeriableLadNodes_InstList
    {
        /// <summary>How a ladder program is saved or loaded (CollectLadNodes, Save, SeriableLadModules).</summary>
        internal class LadderLoadOptions
        {
        }
    }
}
