namespace Compile.SourceToInter.LadToInter
{
    /// <summary>
    /// 合并算法
    /// </summary>
    internal class Merge
    {
        /// <summary>
        /// Changes nodeElements in place and returns nothing.
        /// </summary>
        internal void MergeNode(NodeElements nodeElements)
        {
        }
    }
}
