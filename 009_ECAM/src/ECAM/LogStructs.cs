/*
 * Describes the XML layout of log definitions and resolves their display text. XmlSerializer maps
 * a LogDefinition to Sections, each with a main index and Groups, and each Group to a sub index
 * and Entries carrying a type and description. Text starting with '$' is treated as a key: the '$'
 * is stripped and the rest looked up through GetMultiLanguage, while other text is shown as
 * written.
 */
using EthercatParamsConfig;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace ECAM
{
    /// <summary>
    /// Logger类型
    /// </summary>
    public class LogLib
    {

        internal static Dictionary<string, Entry> EntriesByKey;
        internal static Dictionary<string, string> GroupLib;
    }

    public class LogDefinition
    {
        [XmlElement("Section", typeof(Section))]
        public List<Section> Sections;
    }

    public class Section
    {
        [XmlElement("MainIndex", typeof(IndexNode))]
        public IndexNode MainIndex;

        [XmlElement("Group", typeof(Group))]
        public List<Group> Groups;
    }

    public partial class IndexNode
    {
        [XmlAttribute(AttributeName = "id")]
        public string id;

        [XmlText]
        public string Name;

        [XmlIgnore]
        public string ActualName
        {
            get
            {
                // Only id is tested for the '$' prefix; when present, id rather than Name supplies
                // the lookup key.
                return !id.StartsWith("$") ? Name : GetMultiLanguage[id.TrimStart('$')];
            }
        }

    }

    public class Group
    {
        [XmlElement("SubIndex", typeof(IndexNode))]
        public IndexNode SubIndex;


        [XmlElement("Entry", typeof(Entry))]
        public List<Entry> Entrys;
    }

    public class Entry
    {
        [XmlElement("Type", typeof(IndexNode))]
        public IndexNode Type;

        [XmlElement("Description", typeof(DescriptionInfo))]
        public DescriptionInfo Description;
    }

    public partial class DescriptionInfo
    {
        public string Info;

        [XmlElement("ParamType", typeof(string))]
        public List<string> ParamTypes;

        public string HandleInfo;



        [XmlIgnore]
        public string ActualInfo
        {
            get
            {
                // With no ParamTypes the whole Info is one text, resolved by the same '$' rule.
                if (ParamTypes.Count == 0)
                    return !Info.StartsWith("$") ? Info : GetMultiLanguage[Info.TrimStart('$')];
                //去除前面字符串

                var stars = Info.Split(',');

                // Info is read as a comma-separated list: the first item is the format text and
                // item i+1 feeds ParamTypes[i].
                var ret = !stars[0].StartsWith("$") ? stars[0] : GetMultiLanguage[stars[0].TrimStart('$')];

                // Each step runs String.Format on the text built so far. AP codes pass the raw
                // item and its parsed number, X codes the raw item, D codes the number, C1 a byte
                // and C2 a char; unknown codes leave the text unchanged. Example: Info "Axis {0}
                // stopped,3" with ParamTypes D1 parses "3" as Int16 and gives "Axis 3 stopped".
                for (int i = 0; i < ParamTypes.Count; i++)
                {
                    switch (ParamTypes[i])
                    {
                        case "AP1":
                            ret = String.Format(ret, stars[i + 1], (Int16)stars[i + 1].RowContentParse(ParamType.Int16));
                            break;
                        case "AP2":
                            ret = String.Format(ret, stars[i + 1], (uint)stars[i + 1].RowContentParse(ParamType.UInt32));
                            break;
                        case "D1":
                            ret = String.Format(ret, (Int16)stars[i + 1].RowContentParse(ParamType.Int16));
                            break;
                        case "D2":
                            ret = String.Format(ret, (uint)stars[i + 1].RowContentParse(ParamType.UInt32));
                            break;
                        case "X1":
                            ret = String.Format(ret, stars[i + 1]);
                            break;
                        case "X2":
                            ret = String.Format(ret, stars[i + 1]);
                            break;
                        case "C1":
                            ret = String.Format(ret, (byte)(stars[i + 1].RowContentParse(ParamType.Int16)));
                            break;
                        case "C2":
                            ret = String.Format(ret, (char)(stars[i + 1].RowContentParse(ParamType.UInt32)));
                            break;
                    }
                }

                return ret;
            }
        }

        [XmlIgnore]
        public string ActualHandleInfo
        {
            get
            {
                // Uses the same '$' rule as the other display texts.
                return !HandleInfo.StartsWith("$") ? HandleInfo : GetMultiLanguage[HandleInfo.TrimStart('$')];
            }
        }
    }


}
