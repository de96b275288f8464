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
            // Cells holding only a connection line (no instruction) are merged into the line
            // counts of the instruction before them (right) or, at the row start, after them (left).
            nodeElements.Foreach((num, circuit) =>
            {
                System.Collections.Generic.List<LadElement> cells = new System.Collections.Generic.List<LadElement>(circuit.Keys);
                cells.Sort((a, b) => circuit[a].CompareTo(circuit[b]));
                LadElement previous = null;
                int leftLines = 0;
                foreach (LadElement cell in cells)
                {
                    if (string.IsNullOrEmpty(cell.Inst))
                    {
                        if (previous != null) previous.RightLineNum++;
                        else leftLines++;
                        circuit.Remove(cell);
                        continue;
                    }
                    cell.LeftLineNum += leftLines;
                    leftLines = 0;
                    previous = cell;
                }
            });
        }
    }
}
