/*
 * Models an object dictionary whose classes are shaped for XmlSerializer by their attributes: data
 * types, objects, sub-items, flags, sync managers, PDOs and their entries. It also converts entry
 * values between text and raw bytes. FastDictionaryInfo wraps a loaded DictionaryInfo and builds
 * two lookup tables, object to data type and type name to data type, which the tree builder and
 * EntryInfo_Val.DataInfo read. PdoInfo sums its entries' bit lengths to give offsets and to check
 * a 256-bit limit. EntryInfo_Val pairs an entry with a text value, and its static converters map a
 * fixed set of type names to BitConverter byte layouts, with ASCII text for any other name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EthercatParamsConfig
{
    /// <summary>
    /// Root of a loaded dictionary; both lists may be shared by reference with a FastDictionaryInfo
    /// built from it.
    /// </summary>
    public class DictionaryInfo
    {
        public List<DataTypeInfo> DataTypes;

        public List<ObjectInfo> Objects;

        /// <summary>
        /// Returns every data type that is neither a struct nor an array; evaluating IsBase reads
        /// SubItems.Count, so each type needs a non-null SubItems list.
        /// </summary>
        public List<DataTypeInfo> GetAllBaseTypes()
        {
            return DataTypes.FindAll(dt => dt.IsBase);
        }
    }

    /// <summary>
    /// The lookup maps are built once in the constructor and are not rebuilt if DataTypes or
    /// Objects change afterwards.
    /// </summary>
    public class FastDictionaryInfo : DictionaryInfo
    {
        /// <summary>
        /// Keyed by ObjectInfo instance, by reference equality since ObjectInfo does not override
        /// Equals; the value is null when no type carries the object's Type name.
        /// </summary>
        public Dictionary<ObjectInfo, DataTypeInfo> MapDataTypes;

        public Dictionary<String, DataTypeInfo> MapNameDataTypes;

        public FastDictionaryInfo(DictionaryInfo dict)
        {
            // The lists are shared, not copied, so the maps describe the same objects the original
            // dictionary holds.
            this.DataTypes = dict.DataTypes;
            this.Objects = dict.Objects;

            Init_MapDataTypes();
        }

        private void Init_MapDataTypes()
        {
            MapDataTypes = new Dictionary<ObjectInfo, DataTypeInfo>();

            Objects.ForEach(o =>
            {
                // Find returns the first type whose name matches exactly and case-sensitively, or
                // null if there is none.
                DataTypeInfo d = DataTypes.Find(dti => dti.Name == o.Type);

                // Add throws if the same ObjectInfo instance appears twice in Objects.
                MapDataTypes.Add(o, d);
            });

            MapNameDataTypes = new Dictionary<String, DataTypeInfo>();
            // Type names must be unique and non-null, because Dictionary.Add throws on a repeated
            // name or a null key.
            DataTypes.ForEach(dt =>
            {
                MapNameDataTypes.Add(dt.Name, dt);
            });
        }
    }

    [XmlType("DataType")]
    public class DataTypeInfo
    {
        public String Name;

        public Int32 BitSize;

        [XmlElement("SubItem")]
        public List<SubItemInfo> SubItems;

        public String BaseType;

        public ArrayInfo ArrayInfo;

        /// <summary>
        /// A type counts as base when it has no sub-items and no ArrayInfo; a type with sub-items
        /// is never base, even when ArrayInfo is null.
        /// </summary>
        public Boolean IsBase
        {
            get { return !IsStruct && !IsArray; }
        }

        public Boolean IsStruct
        {
            get { return SubItems.Count > 0; }
        }

        public Boolean IsArray
        {
            get { return ArrayInfo != null; }
        }

        public Boolean IsString
        {
            // This check and the two below match the type name case-insensitively as a substring,
            // and only for base types; a name such as "STRING(20)" counts as a string.
            get { return IsBase && Name.ToUpper().Contains("STRING"); }
        }
        public Boolean IsBoolean
        {
            get { return IsBase && Name.ToUpper().Contains("BOOL"); }
        }
        public Boolean IsBit
        {
            get { return IsBase && Name.ToUpper().Contains("BIT2"); }
        }
    }

    public class SubItemInfo
    {
        public String SubIdx;

        public String Name;

        public String Type;

        public Int32 BitSize;

        public Int32 BitOffs;

        [XmlElement("Flags")]
        public FlagsInfo Flags;

        /// <summary>
        /// Converts the XML text through CheckRules.SubIndexToIntVal on every read; nothing is
        /// cached.
        /// </summary>
        public Int32 SubIndex
        {
            get { return CheckRules.SubIndexToIntVal(SubIdx); }
        }
    }

    public class ArrayInfo
    {
        public Int32 LBound;

        public Int32 Elements;
    }

    public class FlagsInfo
    {
        public String Access;

        public String PdoMapping;
    }

    [XmlType("Object")]
    public class ObjectInfo
    {
        public String Index;

        public String Name;

        public String Type;

        public Int32 BitSize;

        public ObjectValInfo Info;

        public FlagsInfo Flags;
    }

    public class ObjectValInfo
    {
        public String DefaultData;
        public String DefaultValue;
        public String DefaultString;
        /// <summary>
        /// Picks the first non-empty value among DefaultData, DefaultValue and DefaultString, in
        /// that order, or an empty string when all three are null or empty.
        /// </summary>
        public String ShowDefaultValue
        {
            get
            {
                if (!string.IsNullOrEmpty(DefaultData))
                {
                    return DefaultData;
                }
                else if (!string.IsNullOrEmpty(DefaultValue))
                {
                    return DefaultValue;
                }
                else if (!string.IsNullOrEmpty(DefaultString))
                {
                    return DefaultString;
                }
                return string.Empty;
            }

        }

        [XmlElement("SubItem")]
        public List<ObjectSubItemInfo> SubItems;
    }

    public class ObjectSubItemInfo
    {
        public string Name;
        public ObjectValInfo Info;
    }

    public partial class SmInfo
    {
        /// <summary>
        /// Every SmInfo field maps to an XML attribute except Name, which takes the element's text
        /// content.
        /// </summary>
        [XmlAttribute("MinSize")]
        public Int32 MinSize;

        [XmlAttribute("MaxSize")]
        public Int32 MaxSize;

        [XmlAttribute("DefaultSize")]
        public Int32 DefaultSize;

        [XmlAttribute("StartAddress")]
        public String StartAddress;

        [XmlAttribute("ControlByte")]
        public String ControlByte;

        [XmlAttribute("Enable")]
        public Int32 Enable;

        [XmlText]
        public String Name;
    }

    public partial class PdoInfo
    {
        [XmlAttribute("Mandatory")]
        public Int32 Mandatory;

        [XmlAttribute("Sm")]
        public String Sm;

        /// <summary>
        /// Not serialized; Sm stays the stored form. An empty or missing Sm reads as 4, any other
        /// text is parsed as a decimal integer and throws if it is not one, and the setter writes
        /// the decimal text back.
        /// </summary>
        [XmlIgnore]
        public Int32 SmVal
        {
            get
            {
                return String.IsNullOrEmpty(Sm) ? 4/*undefine*/ : Int32.Parse(Sm);
            }
            set { Sm = value.ToString(); }
        }

        /// <summary>
        /// True only when SmVal is 2 or 3, so a PDO with no Sm attribute (SmVal 4) is not assigned.
        /// </summary>
        public Boolean IsAssign
        {
            get { return SmVal == 2 || SmVal == 3; }
        }

        /// <summary>
        /// Gives the same result as IsAssign.
        /// </summary>
        public Boolean TestBit()
        {
            return IsAssign;
        }

        public String Index;

        public String Name;

        [XmlElement("Exclude")]
        public List<String> Excludes;

        [XmlElement("Entry")]
        public List<EntryInfo> Entrys;

        /// <summary>
        /// Sums, through ByteBitSize.Add, the sizes of the entries from position start up to but
        /// not including end; an end at or below start yields zero.
        /// </summary>
        private ByteBitSize TotalSizeBetween(Int32 start, Int32 end)
        {
            ByteBitSize totalSize = new ByteBitSize(0);

            for (int i = start; i < end; i++)
            {
                totalSize.Add(Entrys[i].Size);
            }

            return totalSize;
        }

        /// <summary>
        /// Gives the size of all entries ahead of the given one, matched by reference; for example,
        /// with entries of 16, 32 and 8 bits, the third starts after 48 bits.
        /// </summary>
        public ByteBitSize TotalSizeBefore(EntryInfo entry)
        {
            if (Entrys == null ||
                Entrys.Count == 0 || entry == Entrys[0])
            {
                return new ByteBitSize(0);
            }

            // FindIndex returns -1 for an entry not in the list, and TotalSizeBetween(0, -1) then
            // returns zero.
            Int32 index = Entrys.FindIndex(e => e == entry);

            return TotalSizeBetween(0, index);
        }

        /// <summary>
        /// Zero when there is no entry list; otherwise the sum over every entry.
        /// </summary>
        public ByteBitSize TotalSize
        {
            get
            {
                if (Entrys == null)
                    return new ByteBitSize(0);

                return TotalSizeBetween(0, Entrys.Count);
            }
        }

        /// <summary>
        /// Returns true when adding bitlen bits to the current total would pass 256 bits (32
        /// bytes), and then sets content to a message about that limit. For example, 240 bits
        /// already used plus a 32-bit entry gives 272, so it returns true; a false result leaves
        /// content empty.
        /// </summary>
        public Boolean CanModifyEntry(Int32 bitlen, out String content)
        {
            content = String.Empty;
            Boolean ret = ((TotalSize.BitLen + bitlen) > 256);

            if (ret)
            {
                content = "PDO内容最大不能超过32字节。";
            }

            return ret;
        }
    }

    public class EntryInfo
    {
        public String Index;

        public String SubIndex;

        public Int32 BitLen;

        public String Name;

        public String DataType;

        public String Comment;

        /// <summary>
        /// MemberwiseClone copies every field; all fields are strings or Int32, so the copy's
        /// fields can be reassigned without touching the original.
        /// </summary>
        public EntryInfo CopyThis()
        {
            return (EntryInfo)MemberwiseClone();
        }

        /// <summary>
        /// Built fresh from BitLen on each read.
        /// </summary>
        public ByteBitSize Size
        {
            get { return new ByteBitSize(BitLen); }
        }

        /// <summary>
        /// Not serialized; the getter parses SubIndex through CheckRules.SubIndexToIntVal, and the
        /// setter stores decimal text, so a value set as 10 is written back as "10".
        /// </summary>
        [XmlIgnore]
        public Int32 SubInx
        {
            get
            {
                return CheckRules.SubIndexToIntVal(SubIndex);
            }

            set
            {
                SubIndex = value.ToString();
            }
        }
    }

    /// <summary>
    /// The instance converters use the entry's DataType as the type name.
    /// </summary>
    public class EntryInfo_Val
    {
        public EntryInfo Entry;
        public String Value;

        public EntryInfo_Val(EntryInfo entry, String value)
        {
            Entry = entry;
            Value = value;
        }

        public EntryInfo_Val()
        {
        }

        /// <summary>
        /// Looks up the entry's type by name and throws KeyNotFoundException if the name is not in
        /// MapNameDataTypes.
        /// </summary>
        public DataTypeInfo DataInfo(FastDictionaryInfo dict)
        {
            return dict.MapNameDataTypes[Entry.DataType];
        }

        /// <summary>
        /// Type names are matched exactly and case-sensitively in the switch, and any other name,
        /// including null, falls through to ASCII encoding. Any exception is shown to the user and
        /// a single zero byte is returned; a null value also ends there, because value.Contains
        /// throws.
        /// </summary>
        public static Byte[] ValToByteArray(String value, String type)
        {
            Byte[] bytearray;
            try
            {
                Boolean isText = type != null && type.ToUpper().Contains("STRING");

                // Long hex text keeps only its last eight digits, so "0x0000000012345678" becomes
                // "0x12345678" and the later conversion sees at most 32 bits.
                if (!isText && value.Contains("x") && value.Length > 10)
                {
                    value = "0x" + value.Substring(value.Length - 8, 8);
                }

                // For non-string types any "x" marks hex, and the first two characters are dropped as the prefix.
                String setVal = !isText && value.Contains("x") ? Utils.HexToDec(value.Remove(0, 2)) : value;

                switch (type)
                {
                    case "BOOL":
                        // "1" and "0" map directly, while other text goes to Convert.ToBoolean,
                        // which accepts "True" or "False"; BitConverter yields one byte.
                        bytearray = BitConverter.GetBytes(setVal == "1" || setVal == "0" ? setVal == "1" : Convert.ToBoolean(setVal));
                        break;
                    case "BIT2":
                        Int32 bit2;
                        // A value in 0..3 is written as is and anything else as 3, as four bytes.
                        if (Convert.ToInt32(setVal) >= 0 && Convert.ToInt32(setVal) <= 3)
                        {
                            bit2 = Convert.ToInt32(setVal);
                        }
                        else
                        {
                            bit2 = 3;
                        }
                        bytearray = BitConverter.GetBytes(bit2);
                        break;
                    case "DINT":
                        // The numeric cases write the value in the machine's byte order with
                        // BitConverter: four bytes for DINT and UDINT, two for INT and UINT.
                        // Convert throws on non-numeric or out-of-range text, and the catch then
                        // returns one zero byte.
                        bytearray = BitConverter.GetBytes(Convert.ToInt32(setVal));
                        break;
                    case "INT":
                        bytearray = BitConverter.GetBytes(Convert.ToInt16(setVal));
                        break;
                    case "UDINT":
                        bytearray = BitConverter.GetBytes(Convert.ToUInt32(setVal));
                        break;
                    case "UINT":
                        bytearray = BitConverter.GetBytes(Convert.ToUInt16(setVal));
                        break;
                    case "USINT":
                        bytearray = new Byte[] { Convert.ToByte(setVal) };
                        break;
                    case "SINT":
                        bytearray = new Byte[1];
                        // Inputs above 127 are wrapped by 256, so 200 becomes -56 and is stored as
                        // byte 0xC8, while -1 is stored as 0xFF.
                        bytearray[0] = (Byte)(Int32.Parse(value) > 127 ? Convert.ToSByte(Int32.Parse(value) - 256) : Convert.ToSByte(Int32.Parse(value)));
                        break;
                    default:
                        // For string types setVal is the unmodified text, so each character
                        // becomes one ASCII byte.
                        bytearray = Encoding.ASCII.GetBytes(setVal);
                        break;
                }
            }
            catch (Exception ex)
            {
                UIUtils.ShowErrMsg(ex.Message);
                bytearray = new Byte[1];
            }
            return bytearray;
        }

        /// <summary>
        /// Reverses ValToByteArray for the same type names, reading from offset 0; any other type
        /// decodes the whole array as ASCII text.
        /// </summary>
        public static String ByteArrayToVal(Byte[] value, String type)
        {
            String str = "";
            try
            {
                switch (type)
                {
                    case "BOOL":
                        // Any nonzero first byte reads as "1".
                        str = BitConverter.ToBoolean(value, 0) ? "1" : "0";
                        break;
                    case "BIT2":
                        str = BitConverter.ToInt32(value, 0).ToString();
                        break;
                    case "DINT":
                        str = BitConverter.ToInt32(value, 0).ToString();
                        break;
                    case "INT":
                        str = BitConverter.ToInt16(value, 0).ToString();
                        break;
                    case "UDINT":
                        str = BitConverter.ToUInt32(value, 0).ToString();
                        break;
                    case "UINT":
                        str = BitConverter.ToUInt16(value, 0).ToString();
                        break;
                    case "USINT":
                        str = Convert.ToByte(value[0]).ToString();
                        break;
                    case "SINT":
                        // A byte above 127 reads as negative; for example, 0xC8 gives "-56".
                        str = Convert.ToSByte((Int32)(value[0] > 127 ? (UInt32)value[0] - 256 : value[0])).ToString();
                        break;
                    default:
                        str = Encoding.ASCII.GetString(value);
                        break;
                }
            }
            catch
            {
                // On any conversion failure, a four-byte array is read as a signed 32-bit integer
                // and any other length gives an empty string; for example, an INT read from a
                // one-byte array returns "".
                if (value.Length == 4)
                {
                    str = BitConverter.ToInt32(value, 0).ToString();
                }
            }
            return str;
        }

        public String ByteArrayToVal(Byte[] value)
        {
            return ByteArrayToVal(value, Entry.DataType);
        }

        public Byte[] ValToByteArray(String value)
        {
            return ValToByteArray(value, Entry.DataType);
        }

        /// <summary>
        /// Returns false after showing a message when conversion fails or the type name is empty.
        /// The out array starts as four zero bytes and keeps them if conversion fails before it is
        /// assigned. Unlike ValToByteArray, hex is detected for every type, and long hex is
        /// shortened only when it contains "#x".
        /// </summary>
        public static bool CheckValThenConvertToByteArry(String value, String type, out Byte[] bytearray)
        {
            bytearray = new Byte[4];
            try
            {
                // For example, "#x0000000012345678" becomes "0x12345678"; text with a plain "0x"
                // prefix is not shortened here.
                if (value.Contains("#x") && value.Length > 10)
                {
                    value = "0x" + value.Substring(value.Length - 8, 8);
                }

                // Any "x" marks hex whatever the type, so string values containing "x" also lose
                // their first two characters and go through HexToDec.
                String setVal = value.Contains("x") ? Utils.HexToDec(value.Remove(0, 2)) : value;

                switch (type)
                {
                    case "BOOL":
                        bytearray = BitConverter.GetBytes(setVal == "1" || setVal == "0" ? setVal == "1" : Convert.ToBoolean(setVal));
                        break;
                    case "BIT2":
                        Int32 bit2;
                        if (Convert.ToInt32(setVal) >= 0 && Convert.ToInt32(setVal) <= 3)
                        {
                            bit2 = Convert.ToInt32(setVal);
                        }
                        else
                        {
                            bit2 = 3;
                        }
                        bytearray = BitConverter.GetBytes(bit2);
                        break;
                    case "DINT":
                        bytearray = BitConverter.GetBytes(Convert.ToInt32(setVal));
                        break;
                    case "INT":
                        bytearray = BitConverter.GetBytes(Convert.ToInt16(setVal));
                        break;
                    case "UDINT":
                        bytearray = BitConverter.GetBytes(Convert.ToUInt32(setVal));
                        break;
                    case "UINT":
                        bytearray = BitConverter.GetBytes(Convert.ToUInt16(setVal));
                        break;
                    case "USINT":
                        bytearray = new Byte[] { Convert.ToByte(setVal) };
                        break;
                    case "SINT":
                        // SINT text is parsed straight to a signed byte, so it must lie in
                        // -128..127 or the catch returns false.
                        bytearray = new Byte[] { (Byte)Convert.ToSByte(setVal) };
                        break;
                    // An empty type name shows a prompt, passed through Lang.Tr, to pick an entry
                    // with write access, and reports failure.
                    case "":
                        UIUtils.ShowErrMsg(Lang.Tr("请选择具有写属性的条目"));
                        return false;
                    default:
                        bytearray = Encoding.ASCII.GetBytes(setVal);
                        break;
                }
            }
            catch (Exception ex)
            {
                UIUtils.ShowErrMsg(ex.Message);
                return false;
            }
            return true;
        }
    }

    public class Profile
    {
        public String ProfileNo;

        [XmlElement("Dictionary")]
        public DictionaryInfo Dictionary;

        /// <summary>
        /// Does not use the current instance: it loads a new Profile from
        /// ethercat/vendorxml/Profile402.xml under the application's startup folder and returns
        /// only its dictionary.
        /// </summary>
        public DictionaryInfo GetProfileObjDict()
        {
            Profile profile = new Profile();
            Utils.ReadFromXMLFile(ref profile, System.IO.Path.Combine(Application.StartupPath, "ethercat", "vendorxml", "Profile402.xml"));

            return profile.Dictionary;
        }

        /// <summary>
        /// The dictionary has empty, non-null lists, so a FastDictionaryInfo can be built from it
        /// and GetAllBaseTypes returns an empty list.
        /// </summary>
        public DictionaryInfo CreateEmptyObjDict()
        {
            Profile profile = new Profile();
            profile.Dictionary = new DictionaryInfo();
            profile.Dictionary.DataTypes = new List<DataTypeInfo>();
            profile.Dictionary.Objects = new List<ObjectInfo>();

            return profile.Dictionary;
        }
    }
}
