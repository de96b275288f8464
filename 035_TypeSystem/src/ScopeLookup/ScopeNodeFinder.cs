/*
 * Builds flat lists of LeafNode objects that feed the name list of the autocomplete text box. Each
 * node carries the same string as both Name and Value, and no parent or children are set.
 */
using System.Collections.Generic;
using System.Linq;
using TypeSystem.TypeInfoNS;
using TypeSystem.UI;
using Nodes;
using Leaves;

namespace ScopeLookup
{
    internal class ScopeNodeFinder
    {
        /// <summary>
        /// Projects every entry of the manager's UserVersionS collection into a leaf, taking the
        /// ukUcEOVkdW member of each entry's Value.
        /// </summary>
        public static List<TreeNode> GetNodesByScope(UserTypeManager manager, ConfigDataTypeForm.VarScopeEnum scope)
        {
            var items = from v in manager.UserVersionS
                        select new LeafNode
                        {
                            Value = v.Value.ukUcEOVkdW,
                            Name = v.Value.ukUcEOVkdW,
                        };
            return new List<TreeNode>(items);
        }

        public static List<TreeNode> GetNodesByName(string name, UserTypeManager manager, ConfigDataTypeForm.VarScopeEnum scope)
        {
            // Takes its strings from the shared DummyDataStore instance, filtered by the manager
            // and scope, and wraps each one in a leaf.
            var dataItems = DummyDataStore.Instance.GetDummyDataFromFilter(manager, scope);
            var items = from v in dataItems
                        select new LeafNode
                        {
                            Value = v,
                            Name = v,
                        };
            return new List<TreeNode>(items);
        }
    }
}
