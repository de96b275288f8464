/*
 * Holds a TreeListView reference together with a Config.DataTypeRef value.
 */
using BrightIdeasSoftware;

namespace TreeViewBinding
{
    internal class TreeListViewBinder
    {
        private TreeListView treeListView;

        private Config.DataTypeRef dataTypeRef;
    }
}
