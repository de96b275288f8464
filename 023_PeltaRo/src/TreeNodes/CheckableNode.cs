/*
 * Adds a checked flag to the shared TreeNode2 tree node.
 */
namespace TreeNodes
{
    internal class CheckableNode : TreeModel.TreeNode2
    {
        public bool IsChecked;
    }
}
