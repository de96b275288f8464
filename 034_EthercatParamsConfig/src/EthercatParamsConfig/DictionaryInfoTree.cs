/*
 * Builds a display tree from a FastDictionaryInfo and answers lookups on it. Create makes one
 * ObjectInfoNode per dictionary object and expands struct and array types into child nodes through
 * InitNode, InitStructNode and InitArrayNode. Each base-typed node takes the next item from a
 * queue of the object's XML value sub-items, in depth-first order, and array element nodes are
 * spliced into the list of the node that holds the array. Create then moves the first child into
 * SubIndexNode, drops array elements and sub-items hidden by the PDO-mapping filter, and keeps
 * only objects that still show something. FindEntry, EntryCanWrite and FindSettingVal search the
 * resulting top-level list by index and sub-index.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EthercatParamsConfig
{
    public static class DictionaryInfoTree
    {
        /// <summary>
        /// Returns true when the node's type is an array or a struct and its children were built,
        /// and false for a base type, whose Childs stays untouched; reading IsArray or IsStruct
        /// needs a non-null DataType.
        /// </summary>
        private static Boolean InitNode(FastDictionaryInfo dictInfo,
            Queue<ObjectSubItemInfo> queue, ObjectNode parent)
        {
            if (parent.DataType.IsArray)
            {
                parent.Childs = new List<ObjectNode>();

                InitArrayNode(dictInfo, queue, parent);

                return true;
            }
            else if (parent.DataType.IsStruct)
            {
                parent.Childs = new List<ObjectNode>();

                InitStructNode(dictInfo, queue, parent);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds one SubItemObjectNode per sub-item of the parent's type, in declaration order; each
        /// sub-item's Type must be a key of MapNameDataTypes.
        /// </summary>
        private static void InitStructNode(FastDictionaryInfo dictInfo,
            Queue<ObjectSubItemInfo> queue, ObjectNode parent)
        {
            DataTypeInfo datatype = parent.DataType;

            datatype.SubItems.ForEach(item =>
            {
                SubItemObjectNode node = new SubItemObjectNode()
                {
                    SubItem = item,
                    Parent = parent,
                    DataType = dictInfo.MapNameDataTypes[item.Type]
                };

                // The node is appended before any recursion, and InitArrayNode relies on that: it
                // removes the last child of its parent's parent, which is this node.
                parent.Childs.Add(node);

                if (queue != null)
                {
                    // A base-typed node takes the next queued value only while one is left; after
                    // the queue runs out, the node keeps a null Info and shows an empty default.
                    // With a null queue, no values are assigned and nested types are not expanded.
                    if (node.DataType.IsBase)
                    {
                        if (queue.Count > 0)
                        {
                            node.Info = queue.Dequeue();
                        }
                    }
                    else
                    {
                        InitNode(dictInfo, queue, node);
                    }
                }
            });
        }

        /// <summary>
        /// Creates ArrayInfo.Elements nodes of the array's BaseType, numbered from 0 whatever
        /// LBound is.
        /// </summary>
        private static void InitArrayNode(FastDictionaryInfo dictInfo,
                    Queue<ObjectSubItemInfo> queue, ObjectNode parent)
        {
            DataTypeInfo datatype = parent.DataType;
            DataTypeInfo basetype = dictInfo.MapNameDataTypes[datatype.BaseType];

            for (int i = 0; i < datatype.ArrayInfo.Elements; i++)
            {
                ArrItemObjectNode node = new ArrItemObjectNode()
                {
                    DataType = basetype,
                    Parent = parent,
                    ArrIndex = i
                };

                parent.Childs.Add(node);

                if (queue != null)
                {
                    if (node.DataType.IsBase)
                    {
                        if (queue.Count > 0)
                        {
                            node.Info = queue.Dequeue();
                        }
                    }
                    else
                    {
                        InitNode(dictInfo, queue, node);
                    }
                }
            }

            // Replaces the array node, which must be the last entry of its parent's child list,
            // with its element nodes. For example, children [SubIndex000, Arr] with three elements
            // become [SubIndex000, e0, e1, e2]. The elements keep the array node as Parent, the
            // array node keeps its own Childs, and the array node must have a Parent for this
            // step.
            parent.Parent.Childs.RemoveAt(parent.Parent.Childs.Count - 1);
            parent.Parent.Childs.AddRange(parent.Childs);
        }

        public abstract class ObjectNode
        {
            public ObjectNode Parent;
            public List<ObjectNode> Childs;

            public ObjectSubItemInfo Info;

            public DataTypeInfo DataType;

            private String settingVal;
            /// <summary>
            /// When the node has children, the getter reports their count instead of the stored
            /// value, for example "&gt;3&lt;" for three children; the stored value is still kept.
            /// </summary>
            public String SettingVal
            {
                get
                {
                    if (Childs == null)
                        return settingVal;

                    if (Childs.Count <= 0)
                        return settingVal;

                    return ">" + Childs.Count + "<";
                }
                set { settingVal = value; }
            }

            public String ErrMsg;

            public abstract String DictIndex { get; }
            public abstract String Name { get; }
            public abstract String Flags { get; }
            public abstract String TypeName { get; }
            public abstract String DefaultVal { get; }

            public abstract EntryInfo_Val ToEntryInfo_Val();

            /// <summary>
            /// Converts the part of DictIndex before the first ':' through
            /// CheckRules.IndexToIntVal; for an ObjectInfoNode that part is the object index.
            /// </summary>
            public Boolean IsMatchIndex(Int32 index)
            {
                Int32 i = CheckRules.IndexToIntVal(DictIndex.Split(':')[0]);

                return i == index;
            }

            /// <summary>
            /// Parses the whole DictIndex as base 16, so it suits nodes whose DictIndex has no ':'
            /// part, namely sub-item and array element nodes.
            /// </summary>
            public Boolean IsMatchSubIndex(Int32 subindex)
            {
                return (Convert.ToInt32(DictIndex, 16) == subindex);
            }
        }

        /// <summary>
        /// Root node for one dictionary object; once Create sets SubIndexNode, that node's
        /// sub-index, flags and type name are reported for the object.
        /// </summary>
        public class ObjectInfoNode : ObjectNode
        {
            public ObjectInfo Node;
            public ObjectNode SubIndexNode;
            /// <summary>
            /// Reads the sub-index of SubIndexNode, which must then be a SubItemObjectNode, or
            /// gives 0 when there is none.
            /// </summary>
            private Int32 SubIndex
            {
                get
                {
                    if (SubIndexNode == null)
                        return 0;
                    else
                        return (SubIndexNode as SubItemObjectNode).SubItem.SubIndex;
                }
            }

            public override String DictIndex
            {
                // The object index, then ':' and the hex sub-index, so IsMatchIndex sees the
                // object index before the colon.
                get { return String.Format("{0}:{1}", Node.Index, Utils.ToHex(SubIndex)); }
            }
            public override String Name
            {
                get { return Node.Name; }
            }
            public override String Flags
            {
                get
                {
                    if (SubIndexNode == null)
                        return Node.Flags.Access;
                    else
                        return (SubIndexNode as SubItemObjectNode).Flags;
                }
            }
            public override String TypeName
            {
                get
                {
                    if (SubIndexNode == null)
                        return Node.Type;
                    else
                        return (SubIndexNode as SubItemObjectNode).TypeName;
                }
            }
            public override String DefaultVal
            {
                // Without SubIndexNode the default comes from the object's own Info; with one, it
                // is the child-count marker, or empty when every child was filtered out.
                get
                {
                    if (SubIndexNode == null)
                    {
                        if (base.Info == null || Info.Info == null)
                        {
                            return String.Empty;
                        }
                        return Info.Info.ShowDefaultValue;
                    }

                    if (Childs.Count <= 0)
                        return String.Empty;

                    return ">" + Childs.Count + "<";
                }
            }

            /// <summary>
            /// BitLen is the object's BitSize for a plain object, or the SubIndexNode sub-item's
            /// BitSize otherwise. For a node with children SettingVal is never null, so the
            /// "&gt;N&lt;" marker is used as the value.
            /// </summary>
            public override EntryInfo_Val ToEntryInfo_Val()
            {
                EntryInfo e = new EntryInfo()
                {
                    Index = Node.Index,
                    BitLen = SubIndexNode == null ? Node.BitSize
                        : (SubIndexNode as SubItemObjectNode).SubItem.BitSize,
                    SubInx = SubIndex,
                    Name = this.Name,
                    DataType = TypeName
                };

                if (SettingVal == null)
                    return new EntryInfo_Val(e, DefaultVal);
                else
                    return new EntryInfo_Val(e, SettingVal);
            }
        }

        public class SubItemObjectNode : ObjectNode
        {
            public SubItemInfo SubItem;

            public override String DictIndex
            {
                get { return Utils.ToHex(SubItem.SubIndex); }
            }
            public override String Name
            {
                get { return SubItem.Name; }
            }
            public override String Flags
            {
                get
                {
                    // A missing Flags element or Access value reads as "ro", which EntryCanWrite
                    // treats as not writable.
                    if (SubItem.Flags != null && SubItem.Flags.Access != null)
                        return SubItem.Flags.Access;
                    else
                        return "ro";
                }
            }
            public override String TypeName
            {
                get { return SubItem.Type; }
            }
            public override String DefaultVal
            {
                get
                {
                    if (base.Info == null || Info.Info == null)
                    {
                        return String.Empty;
                    }
                    return Info.Info.ShowDefaultValue;
                }
            }

            /// <summary>
            /// Takes the object index from Parent, so Parent must be an ObjectInfoNode.
            /// </summary>
            public override EntryInfo_Val ToEntryInfo_Val()
            {
                EntryInfo e = new EntryInfo();
                e.Index = (Parent as ObjectInfoNode).Node.Index;
                e.BitLen = SubItem.BitSize;
                e.SubInx = SubItem.SubIndex;
                e.Name = this.Name;
                e.DataType = this.TypeName;

                if (SettingVal == null)
                    return new EntryInfo_Val(e, DefaultVal);
                else
                    return new EntryInfo_Val(e, SettingVal);
            }
        }

        public class ArrItemObjectNode : ObjectNode
        {
            public Int32 ArrIndex;

            /// <summary>
            /// The element's sub-index follows the array sub-item's own; for example, an array
            /// sub-item at 1 gives elements 2, 3 and 4 for ArrIndex 0..2. Parent must be the
            /// array's SubItemObjectNode.
            /// </summary>
            private Int32 SubIndex
            {
                get
                {
                    SubItemObjectNode po = Parent as SubItemObjectNode;

                    return (po.SubItem.SubIndex + ArrIndex + 1);
                }
            }

            public override String DictIndex
            {
                get { return Utils.ToHex(SubIndex); }
            }
            public override String Name
            {
                // The element position in hex, then ':' and the array sub-item's name.
                get
                {
                    SubItemObjectNode po = Parent as SubItemObjectNode;

                    return Utils.ToHex(ArrIndex) + ":" + po.SubItem.Name;
                }
            }
            public override String Flags
            {
                // Empty flags make EntryCanWrite return false for every array element.
                get { return ""; }
            }
            public override String TypeName
            {
                get { return DataType.Name; }
            }
            public override String DefaultVal
            {
                get
                {
                    if (base.Info == null || Info.Info == null)
                    {
                        return String.Empty;
                    }
                    return Info.Info.ShowDefaultValue;
                }
            }

            /// <summary>
            /// The index comes from the grandparent ObjectInfoNode, and BitLen comes from the array
            /// sub-item's BitSize rather than the element type.
            /// </summary>
            public override EntryInfo_Val ToEntryInfo_Val()
            {
                EntryInfo e = new EntryInfo();
                e.Index = (Parent.Parent as ObjectInfoNode).Node.Index;
                e.BitLen = (Parent as SubItemObjectNode).SubItem.BitSize;
                e.SubInx = SubIndex;
                e.Name = this.Name;
                e.DataType = this.TypeName;

                if (SettingVal == null)
                    return new EntryInfo_Val(e, DefaultVal);
                else
                    return new EntryInfo_Val(e, SettingVal);
            }
        }

        public enum PdoMapFilter
        {
            All = 0,
            Tx,
            Rx
        }

        /// <summary>
        /// All shows everything, Tx shows mapping "T" or "RT" and Rx shows "R" or "RT", compared
        /// case-insensitively; a null mapping is hidden under Tx and Rx.
        /// </summary>
        private static Boolean IsShow(PdoMapFilter filter, String pdoMapping)
        {
            return (
                filter == PdoMapFilter.All ||
                (filter == PdoMapFilter.Tx &&
                    (pdoMapping != null &&
                        (pdoMapping.ToUpper() == "T" || pdoMapping.ToUpper() == "RT"))) ||
                (filter == PdoMapFilter.Rx &&
                    (pdoMapping != null &&
                        (pdoMapping.ToUpper() == "R" || pdoMapping.ToUpper() == "RT")))
                );
        }


        /// <summary>
        /// Searches the top-level nodes in order. Sub-index 0 yields the first index match's own
        /// entry; any other sub-index yields the first matching child, skipping index matches
        /// without children and moving on to later nodes. With no match, the out entry is a new,
        /// empty EntryInfo.
        /// </summary>
        public static void FindEntry(List<ObjectNode> nodes, Int32 index, Int32 subindex,
                                 out EntryInfo entry)
        {
            entry = new EntryInfo();

            for (int nodei = 0; nodei < nodes.Count; nodei++)
            {
                if (nodes[nodei].IsMatchIndex(index))
                {
                    if (subindex == 0)
                    {
                        entry = nodes[nodei].ToEntryInfo_Val().Entry;
                        return;
                    }
                    else
                    {
                        if (nodes[nodei].Childs == null)
                            continue;

                        for (int childi = 0; childi < nodes[nodei].Childs.Count; childi++)
                        {
                            if (nodes[nodei].Childs[childi].IsMatchSubIndex(subindex))
                            {
                                entry = nodes[nodei].Childs[childi].ToEntryInfo_Val().Entry;
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same search as FindEntry; a node is writable only when its Flags is exactly
        /// "rw", case-sensitive, and an unmatched index or sub-index returns false.
        /// </summary>
        public static Boolean EntryCanWrite(List<ObjectNode> nodes, Int32 index, Int32 subindex)
        {
            for (int nodei = 0; nodei < nodes.Count; nodei++)
            {
                if (nodes[nodei].IsMatchIndex(index))
                {
                    if (subindex == 0)
                    {
                        return nodes[nodei].Flags == "rw";
                    }
                    else
                    {
                        if (nodes[nodei].Childs == null)
                            continue;

                        for (int childi = 0; childi < nodes[nodei].Childs.Count; childi++)
                        {
                            if (nodes[nodei].Childs[childi].IsMatchSubIndex(subindex))
                            {
                                return nodes[nodei].Childs[childi].Flags == "rw";
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Uses the same search, but value is overwritten only on a match and otherwise keeps what
        /// the caller passed; a matched node with children yields its "&gt;N&lt;" marker.
        /// </summary>
        public static void FindSettingVal(List<ObjectNode> nodes, Int32 index, Int32 subindex,
                                 ref String value)
        {
            for (int nodei = 0; nodei < nodes.Count; nodei++)
            {
                if (nodes[nodei].IsMatchIndex(index))
                {
                    if (subindex == 0)
                    {
                        value = nodes[nodei].SettingVal;

                        return;
                    }
                    else
                    {
                        if (nodes[nodei].Childs == null)
                            continue;

                        for (int childi = 0; childi < nodes[nodei].Childs.Count; childi++)
                        {
                            if (nodes[nodei].Childs[childi].IsMatchSubIndex(subindex))
                            {
                                value = nodes[nodei].Childs[childi].SettingVal;
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds roots in the order of Objects; the returned list holds only objects that pass the
        /// filter.
        /// </summary>
        public static List<ObjectNode> Create(FastDictionaryInfo dictInfo, PdoMapFilter filter)
        {
            List<ObjectNode> tree = new List<ObjectNode>();

            dictInfo.Objects.ForEach(obj =>
            {
                ObjectInfoNode root = new ObjectInfoNode()
                {
                    Node = obj,
                    DataType = dictInfo.MapDataTypes[obj],
                    Info = new ObjectSubItemInfo() { Name = obj.Name, Info = obj.Info }
                };

                Queue<ObjectSubItemInfo> queue = null;
                // Values are queued only when the object has an Info element, which must then hold
                // a SubItems list because the Queue constructor throws on null.
                if (root.Info.Info != null)
                {
                    queue = new Queue<ObjectSubItemInfo>(obj.Info.SubItems);
                }

                // InitNode returns true only for struct and array types.
                if (InitNode(dictInfo, queue, root))
                {
                    // Inside the lambda, return skips to the next object, so a complex type with
                    // no children is left out.
                    if (root.Childs == null || root.Childs.Count == 0)
                        return;

                    // The first child becomes SubIndexNode and no longer counts as a child; the
                    // root's DictIndex, Flags and TypeName then come from it.
                    ObjectNode subIndexNode = root.Childs[0];
                    root.Childs.RemoveAt(0);
                    root.SubIndexNode = subIndexNode;

                    // Walking backwards keeps RemoveAt from shifting items that have not been
                    // visited yet.
                    for (int i = root.Childs.Count - 1; i >= 0; i--)
                    {
                        // Array elements spliced in by InitArrayNode are removed here, so an
                        // object whose remaining children are all array elements is not added to
                        // the tree.
                        if (root.Childs[i] is ArrItemObjectNode)
                            root.Childs.RemoveAt(i);
                        else if (root.Childs[i] is SubItemObjectNode)
                        {
                            SubItemObjectNode si = (SubItemObjectNode)root.Childs[i];
                            // A sub-item with no Flags element is treated as having no PDO
                            // mapping.
                            if (!IsShow(filter, si.SubItem.Flags == null ? null
                                : si.SubItem.Flags.PdoMapping))
                            {
                                root.Childs.RemoveAt(i);
                            }
                        }
                    }

                    if (root.Childs.Count > 0)
                        tree.Add(root);
                }
                else
                {
                    // A base-typed object is filtered by its own PdoMapping, so it needs a
                    // non-null Flags element here.
                    if (!IsShow(filter, root.Node.Flags.PdoMapping))
                        return;

                    tree.Add(root);
                }
            });

            return tree;
        }
    }
}
