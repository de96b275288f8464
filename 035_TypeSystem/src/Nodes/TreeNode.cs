/*
 * Defines the abstract tree node base: a name, a value, a parent link and a child list.
 */
using System.Collections.Generic;

namespace Nodes
{
    internal abstract class TreeNode
    {
        public string Name;
        public string Value;
        public TreeNode Parent;
        public List<TreeNode> Children;

        protected TreeNode()
        {
        }
    }
}
