/*
 * Defines a concrete tree node type with no members beyond those of TreeNode.
 */
using Nodes;

namespace Leaves
{
    internal class LeafNode : TreeNode
    {
        public LeafNode()
        {
        }
    }
}
