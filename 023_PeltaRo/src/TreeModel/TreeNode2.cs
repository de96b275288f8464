/*
 * Base tree node that links each node to its Parent and its Children.
 */
using System.Collections.Generic;
using PeltaRo.App.XCPLC;

namespace TreeModel
{
    internal abstract class TreeNode2
    {
        public string Name;

        public TreeNode2 Parent;

        public List<TreeNode2> Children;

        public string Label;

        public int Order;
    }
}
