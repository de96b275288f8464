/*
 * Contract for processing data blocks against a ladder node, which an implementation may replace
 * through ref, returning success as bool.
 */
namespace ItemProcessing
{
    using System.Collections.Generic;

    internal interface IItemProcessor
    {
        bool ProcessItems(List<DataBlock> blocks, ref PeltaRo.App.XCPLC.LadNode node, LadderEditor.LadderGridView view, string[] args, List<string> messages);
    }
}
