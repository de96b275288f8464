/*
 * Places a ladder node's content at a row and column position.
 */
namespace IssueModel
{
    internal struct LadNodeEntry
    {
        public int NodeRow;
        public int NodeColumn;
        public PeltaRo.App.XCPLC.LadNode NodeContent;
    }
}
