/*
 * Defines a tree of dictionary nodes, with static helpers that build such trees from a data-type
 * reference and search lists of them by object index and sub-index. DictionaryNode is the abstract
 * base, and ObjectNode and SubItemNode supply the object-level and sub-item-level texts. Nodes
 * link upward through Parent and downward through Children, and each keeps the sub-item and
 * data-type descriptions it stands for. Lookups hand their match back through out or ref
 * parameters, so callers read the argument rather than a return value.
 */
using System.Collections.Generic;
using DeviceModels;
using EthercatParamsConfig.DeviceLibrary;
using ObjectSubItemInfo = EthercatParamsConfig.ObjectSubItemInfo;
using DataTypeInfo = EthercatParamsConfig.DataTypeInfo;
using ObjectInfo = EthercatParamsConfig.ObjectInfo;
using SubItemInfo = EthercatParamsConfig.SubItemInfo;

namespace EntryContracts
{
    internal static partial class NodeTraversal
    {
        /// <summary>
        /// Shares its parameters with the three Expand methods: a data type, a queue of object
        /// sub-items, and the node that new children hang under. As written it answers true for
        /// every argument.
        /// </summary>
        private static bool CanExpand(Config.DataTypeRef dataType, Queue<ObjectSubItemInfo> subItems, DictionaryNode parent)
        {
            return true;
        }

        /// <summary>
        /// The body is empty, so a call leaves both the queue and the parent's Children as they
        /// were.
        /// </summary>
        private static void ExpandArray(Config.DataTypeRef dataType, Queue<ObjectSubItemInfo> subItems, DictionaryNode parent)
        {
        }

        private static void ExpandRecord(Config.DataTypeRef dataType, Queue<ObjectSubItemInfo> subItems, DictionaryNode parent)
        {
        }

        private static void ExpandSubItems(Config.DataTypeRef dataType, Queue<ObjectSubItemInfo> subItems, DictionaryNode parent)
        {
        }

        /// <summary>
        /// Returns true for any filter and text, so no node is excluded by it.
        /// </summary>
        private static bool Accepts(NodeFilter filter, string text)
        {
            return true;
        }

        /// <summary>
        /// The device-scoped and module-scoped variants take the same index and sub-index as
        /// FindEntry. All three assign null to entry as written, so callers must handle a null
        /// result.
        /// </summary>
        public static void FindDeviceEntry(List<DictionaryNode> nodes, DeviceInfo device, uint index, int subIndex, out EntryInfo entry)
        {
            entry = null;
        }

        public static void FindModuleEntry(List<DictionaryNode> nodes, Module module, uint index, int subIndex, out EntryInfo entry)
        {
            entry = null;
        }

        public static void FindEntry(List<DictionaryNode> nodes, uint index, int subIndex, out EntryInfo entry)
        {
            entry = null;
        }

        /// <summary>
        /// Assigns null to node for any index and sub-index.
        /// </summary>
        public static void FindNode(List<DictionaryNode> nodes, uint index, int subIndex, out DictionaryNode node)
        {
            node = null;
        }

        public static bool ContainsNode(List<DictionaryNode> nodes, uint index, int subIndex)
        {
            return true;
        }

        /// <summary>
        /// Because the name is passed by ref, the caller's value survives when nothing is written.
        /// The empty body leaves it exactly as passed in.
        /// </summary>
        public static void GetNodeName(List<DictionaryNode> nodes, int index, int subIndex, ref string name)
        {
        }

        /// <summary>
        /// Returns null as written, so callers need a null check before iterating.
        /// </summary>
        public static List<DictionaryNode> BuildNodes(Config.DataTypeRef dataType, NodeFilter filter)
        {
            return null;
        }

        /// <summary>
        /// Subclasses supply the column texts, the tagged values and the entry value. Parent and
        /// Children form the tree links that the static lookups walk.
        /// </summary>
        public abstract class DictionaryNode
        {
            public DictionaryNode Parent;
            public List<DictionaryNode> Children;
            public ObjectSubItemInfo ObjectSubItem;
            public DataTypeInfo DataType;
            private string displayText;
            public string Path;

            public abstract string IndexText { get; }

            public abstract string SubIndexText { get; }

            public abstract string NameText { get; }

            public abstract string TypeText { get; }

            public abstract string BitSizeText { get; }

            public abstract string AccessText { get; }

            internal abstract List<TaggedValue> Values { get; }

            /// <summary>
            /// Each subclass builds its own EntryInfo_Val, and both subclasses shown return null.
            /// </summary>
            public abstract EntryInfo_Val CreateEntryValue();

            public string DisplayText
            {
                get { return null; }
                set { }
            }

            /// <summary>
            /// This check and the two sub-index checks below return true for any argument as
            /// written.
            /// </summary>
            public bool MatchesIndex(uint index)
            {
                return true;
            }

            public bool MatchesSubIndex(int subIndex)
            {
                return true;
            }

            public bool ContainsSubIndex(int subIndex)
            {
                return true;
            }
        }

        /// <summary>
        /// Adds the ObjectInfo it describes and an Owner link kept apart from Parent. SubItemCount
        /// reports 0.
        /// </summary>
        public class ObjectNode : DictionaryNode
        {
            public ObjectInfo ObjectInfo;
            public DictionaryNode Owner;

            public int SubItemCount
            {
                get { return 0; }
            }

            public override string IndexText
            {
                get { return null; }
            }

            public override string SubIndexText
            {
                get { return null; }
            }

            public override string NameText
            {
                get { return null; }
            }

            public override string TypeText
            {
                get { return null; }
            }

            public override string BitSizeText
            {
                get { return null; }
            }

            public override string AccessText
            {
                get { return null; }
            }

            public override EntryInfo_Val CreateEntryValue()
            {
                return null;
            }

            internal override List<TaggedValue> Values
            {
                get { return null; }
            }
        }

        /// <summary>
        /// A sub-item-level node carrying its SubItemInfo; every override here returns null.
        /// </summary>
        public class SubItemNode : DictionaryNode
        {
            public SubItemInfo SubItemInfo;

            public override string IndexText
            {
                get { return null; }
            }

            public override string SubIndexText
            {
                get { return null; }
            }

            public override string NameText
            {
                get { return null; }
            }

            public override string TypeText
            {
                get { return null; }
            }

            public override string BitSizeText
            {
                get { return null; }
            }

            public override string AccessText
            {
                get { return null; }
            }

            public override EntryInfo_Val CreateEntryValue()
            {
                return null;
            }

            internal override List<TaggedValue> Values
            {
                get { return null; }
            }
        }
    }
}
