/*
 * Builds a tree of dictionary nodes that turn object entries and their sub-items into display
 * strings and request models. The abstract DictionaryNode holds the shared state: the data type,
 * children, parent and an ObjectSubItemInfo whose index and sub-index drive most lookups. Each
 * subclass maps that state onto the abstract accessors. ObjectNode treats a SubIndex of -1 as a
 * top-level object and only then yields a read request model, while SubItemNode always yields an
 * empty model list. Both kinds return an entry value holding an empty string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Models.Storage;
using Oscilloscope;
using log4net;
using WeifenLuo.WinFormsUI.Docking;
using System.Runtime.CompilerServices;

namespace DeviceDictionary
{
    internal static class DictionaryTools
    {
        /// <summary>
        /// Most subclass accessors dereference SubItem or DataType, so both must be set before any
        /// of them is called, or a NullReferenceException follows.
        /// </summary>
        public abstract class DictionaryNode
        {
            public Oscilloscope.DataTypeInfo DataType;
            public List<DictionaryNode> Children;
            public ObjectSubItemInfo SubItem;
            public DictionaryNode Parent;
            [SpecialName]
            public abstract string KeyName();
            [SpecialName]
            public abstract string DisplayText();
            [SpecialName]
            public abstract string TypeName();
            [SpecialName]
            public abstract string SchemaName();
            [SpecialName]
            public abstract string Address();
            [SpecialName]
            public abstract string Label();
            [SpecialName]
            internal abstract List<NameValuePair> ItemModels();
            public abstract EntryInfo_Val GetEntryValue();
            [SpecialName]
            public string GetCaption()
            {
                return this.DataType.Name;
            }

            [SpecialName]
            public void SetCaption(string value)
            {
                this.caption = value;
            }

            /// <summary>
            /// Each of the three Matches helpers compares one field of SubItem with the argument,
            /// so SubItem must be non-null before they run.
            /// </summary>
            public bool MatchesIndex(uint value)
            {
                return this.SubItem.Index == value;
            }

            public bool MatchesCount(int value)
            {
                return this.SubItem.SubIndex == value;
            }
            public bool MatchesOffset(int value)
            {
                return this.SubItem.Parent == value;
            }

            private string caption;

            public string Description;
        }
        
        /// <summary>
        /// ObjectData supplies the display key and address. SubItem supplies the hex key and the
        /// sub-index that separates a top-level object (SubIndex -1) from an indexed one.
        /// </summary>
        public class ObjectNode : DictionaryNode
        {
            public Oscilloscope.ObjectInfo ObjectData;
            public DictionaryNode ParentObject;
            [SpecialName]
            public int Depth()
            {
                // Returns one of two fixed values depending on whether SubIndex is -1. The same -1
                // test also gates TypeName and ItemModels.
                if (SubItem.SubIndex != -1)
                {
                    return 155651;
                }
                return 14157;
            }
            [SpecialName]
            public override string KeyName()
            {
                // Formats the index as at least four upper-case hex digits after 0x, so index 4096
                // gives "0x1000". Larger values widen past four digits.
                return string.Format("0x{0:X04}", SubItem.Index);
            }

            [SpecialName]
            public override string DisplayText()
            {
                return ObjectData.Key.ToString();
            }

            [SpecialName]
            public override string TypeName()
            {
                // A sub-index of 3 yields "3". The -1 sentinel yields an empty string, so
                // top-level objects show no sub-index.
                if (SubItem.SubIndex != -1)
                    return SubItem.SubIndex.ToString();
                return string.Empty;
            }

            [SpecialName]
            public override string SchemaName()
            {
                return SubItem.Name;
            }

            [SpecialName]
            public override string Address()
            {
                return ObjectData.Name;
            }

            [SpecialName]
            public override string Label()
            {
                return this.DataType.Name;
            }

            public override EntryInfo_Val GetEntryValue()
            {
                // No entry data is read here; the value is always an empty string.
                return new EntryInfo_Val()
                {
                    Val = ""
                };
            }
            [SpecialName]
            internal override List<NameValuePair> ItemModels()
            {
                // Only objects with SubIndex -1 produce request models. For any other sub-index
                // this returns null rather than an empty list, so callers must check for null.
                if (SubItem.SubIndex != -1)
                {
                    return null;
                }
                List<NameValuePair> List = new List<NameValuePair>();

                // Builds one read-only request for the whole object. Its name is "read" plus the
                // sub-item name, so "Speed" gives "readSpeed". Parent index and sub-index are
                // zero, and type and size come from DataType.
                List.Add(new NameValuePair()
                {
                    inherited = this.SubItem.Inherited,
                    type = "read",
                    name = "read" + this.SubItem.Name,
                    index = (uint)this.SubItem.Index,
                    parentIndex = 0,
                    subIndex = 0,
                    dataType = this.DataType.Name,
                    size = this.DataType.Size,
                    array = false,
                    cmdType = CommandTypes.CommandType.Req,
                    readOnly = true
                });
                return List;
            }
        }

        /// <summary>
        /// Unlike ObjectNode, display text and address come from SubItemData, and TypeName is the
        /// fixed string "-1" regardless of state.
        /// </summary>
        public class SubItemNode : DictionaryNode
        {
            public SubItemInfo SubItemData;
            [SpecialName]
            public override string KeyName()
            {
                // Uses the same 0x-prefixed four-digit hex format as ObjectNode.KeyName.
                return string.Format("0x{0:X04}", SubItem.Index);
            }

            [SpecialName]
            public override string DisplayText()
            {
                return SubItemData.SubIndex.ToString();
            }

            [SpecialName]
            public override string TypeName()
            {
                return "-1";
            }

            [SpecialName]
            public override string SchemaName()
            {
                return DataType.Name;
            }

            [SpecialName]
            public override string Address()
            {
                return SubItemData.Name;
            }

            [SpecialName]
            public override string Label()
            {
                return this.DataType.Name;
            }

            public override EntryInfo_Val GetEntryValue()
            {
                return new EntryInfo_Val()
                {
                    Val = ""
                };
            }
            [SpecialName]
            internal override List<NameValuePair> ItemModels()
            {

                // Returns an empty list rather than null, so callers get no request models for
                // sub-items and need no null check.
                List<NameValuePair> List = new List<NameValuePair>();
                return List;
            }
        }
    }
}
