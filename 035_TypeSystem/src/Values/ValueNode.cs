/*
 * Defines a tree node type that adds an active flag and text.
 */
using Nodes;

namespace Values
{
    internal class ValueNode : TreeNode
    {
        internal bool IsActive;
        internal string Text;

        public ValueNode()
        {
        }
    }
}
