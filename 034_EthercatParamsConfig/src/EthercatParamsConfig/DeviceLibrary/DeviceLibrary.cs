/*
 * Defines the classes that XmlSerializer maps onto an EtherCAT device description: modules with
 * their type, Rx and Tx PDO lists, sync managers, mailbox CoE init commands and profiles, plus
 * dictionary entries and entry/value pairs. Fields marked XmlIgnore exist only at run time and are
 * filled after reading; Module.InitPdos, for one, builds RxPdoInfo and TxPdoInfo from the
 * serialized RxPdos and TxPdos, so it must run after a module is read. CheckRules gathers static
 * text helpers for register addresses, hex or decimal numbers, indexes and data types.
 */
using System;
using Support.POUInfoNS;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;
using System.Windows.Forms;
using DeviceModels;

namespace EthercatParamsConfig.DeviceLibrary
{
	[Serializable]
	public partial class EntryInfo
	{
		public string Index;

		public string SubIndex;

		public int BitLen;

		public string Name;

		public string DataType;

		public string Comment;
		
		/// <summary>
		/// Excluded from XML, so it never round-trips through a saved file and holds only in-memory
		/// links.
		/// </summary>
		[XmlIgnore]
		internal List<TaggedValue> LinkedItems;

		
		public EntryInfo()
		{
		}

		internal EntryInfo(string index, string subIndex, int bitLen, string name, string dataType, string comment)
		{
		}

		internal PdoAssignments.PdoAssignment GetLinkedInfo()
		{
			return null;
		}

		[XmlIgnore]
		internal int Offset
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		internal bool IsValidIndex(uint index)
		{
			return true;
		}

		internal bool IsValidBitLen(int bitLen)
		{
			return true;
		}

		internal EntryInfo Clone()
		{
			return null;
		}
	}

	/// <summary>
	/// Pairs an entry with a value kept as text; the public parameterless constructor is what
	/// XmlSerializer needs to create it.
	/// </summary>
	public class EntryInfo_Val
	{
		public EntryInfo Entry;

		public string NameVal;

		public string Value;
		internal EntryInfo_Val(EntryInfo entry, string value)
		{
		}

		public EntryInfo_Val()
		{
		}

		internal DataTypeInfo ResolveDataType(Mailboxes.MailBoxSettings settings)
		{
			return null;
		}
	}

	public class Profile
	{
		public string ProfileNo;

		[XmlElement("Dictionary")]
		internal DictionaryInfo Dictionary;

		internal DictionaryInfo FindDictionary()
		{
			return null;
		}

		internal DictionaryInfo CreateDictionary()
		{
			return null;
		}

		public Profile()
		{
		}
	}
	public partial class Module
	{
		[XmlElement("Type")]
		public ModuleType Type;

		/// <summary>
		/// Read from the Name element rather than one called DetailInfo, so renaming the field
		/// leaves the XML mapping unchanged.
		/// </summary>
		[XmlElement("Name")]
		public string DetailInfo;

		/// <summary>
		/// XmlElement on a list means each RxPdo element sits directly under the module with no
		/// wrapping element; TxPdo, Mailbox and Sm below work the same way.
		/// </summary>
		[XmlElement("RxPdo")]
		public List<PdoInfo> RxPdos;

		[XmlElement("TxPdo")]
		public List<PdoInfo> TxPdos;

		[XmlElement("Mailbox")]
		public List<MailBoxInfo> Mailbox;

		public ProfileInfo Profile;

		[XmlIgnore]
		public List<PdoInfo> RxPdoInfo;

		[XmlIgnore]
		public List<PdoInfo> TxPdoInfo;

		/// <summary>
		/// Created up front so Sms is non-null even when a module has no Sm elements.
		/// </summary>
		[XmlElement("Sm")]
		public List<SmInfo> Sms = new List<SmInfo>();

		/// <summary>The module ident, by which a device's Type names its module.</summary>
		[XmlIgnore]
		public string ItentName { get { return Type == null ? null : Type.ModuleIdent; } }

		/// <summary>The module taken when the device's Type names none.</summary>
		[XmlIgnore]
		public bool IsDefaultModule;

		public Module()
		{
		}

		/// <summary>
		/// The false/true flag is the only difference between the receive and transmit passes;
		/// calling this again replaces both runtime lists.
		/// </summary>
		public void InitPdos()
		{
			RxPdoInfo = PdoInfoInit.Init(RxPdos, false);
			TxPdoInfo = PdoInfoInit.Init(TxPdos, true);
		}
	}
	public class ModuleType
	{
		/// <summary>
		/// For &lt;Type ModuleIdent="A"&gt;B&lt;/Type&gt;, ModuleIdent gets A from the attribute
		/// and Type gets B from the element text; Module.ItentName then returns A, or null when the
		/// module has no Type.
		/// </summary>
		[XmlAttribute("ModuleIdent")]
		public string ModuleIdent;

		[XmlText]
		public string Type;

		public ModuleType()
		{
		}
	}
	[Serializable]
	public class MailBoxInfo
	{
		[XmlElement("CoE")]
		public List<CoEInfo> CoE;

		internal bool HasCoE()
		{
			return true;
		}

		internal void ExtractValues(out List<EntryInfo_Val> values, out List<byte[]> data)
		{
			values = null;
			data = null;
		}
	}
	[Serializable]
	public class CoEInfo
	{
		[XmlElement("InitCmd")]
		public List<InitCmdInfo> InitCmd;
	}
	[Serializable]
	public class InitCmdInfo
	{
		public string Transition;

		public string Index;

		public string SubIndex;

		public string Data;

		public string Comment;
	}
	public class CheckRules
	{
		public static bool ParseRegAddrType(string regAddr, out string regType, out uint offset)
		{
			regType = null;
			offset = 0u;
			return true;
		}

		public static bool ParseRegAddr(string regAddr, out ushort regType, out uint offset)
		{
			regType = 0;
			offset = 0u;
			return true;
		}

		public static bool ParseRegAddr(string regAddr, bool needShowErr, out ushort regType, out ushort offset)
		{
			regType = 0;
			offset = 0;
			return true;
		}

		public static bool CheckRegValid(string regAddr)
		{
			return true;
		}

		public static bool CheckValValid(string val, out string errmsg)
		{
			errmsg = null;
			return true;
		}

		public static bool CheckValValid(MonitorVarInfoStruct tmpVarInfoStruct, out string errmsg)
		{
			errmsg = null;
			return true;
		}

		public static bool CreateRegAddr(ushort regType, uint offset, out string regAddr)
		{
			regAddr = null;
			return true;
		}

		public static bool GetRegDataType(IECBaseTypeEnum iECBaseTypeEnum, out RegDataType regDataType)
		{
			regDataType = default(RegDataType);
			return true;
		}

		public static bool TryPraseHexDecValue(string val, out int result)
		{
			result = 0;
			return true;
		}

		public static bool IsBaseDataType(string type)
		{
			return true;
		}

		public static bool GetIECBaseTypeEnum(string type, out IECBaseTypeEnum IecType)
		{
			IecType = default(IECBaseTypeEnum);
			return true;
		}

		public static int FromHexDec(string val)
		{
			return 0;
		}

		/// <summary>
		/// A value starting with #x or 0x loses those two characters and is read as hex: #x1A gives
		/// 26 and 0x10 gives 16; anything else, such as 42, is read as decimal. An upper-case 0X
		/// prefix is not matched, so it reaches the decimal branch and throws FormatException; null
		/// throws at StartsWith, and values beyond uint.MaxValue throw OverflowException.
		/// </summary>
		public static uint FromHexUintDec(string val)
		{
			// "#x"/"0x" text is hex, anything else decimal.
			if (val.StartsWith("#x") || val.StartsWith("0x"))
			{
				return Convert.ToUInt32(val.Substring(2), 16);
			}
			return Convert.ToUInt32(val);
		}

		public static bool IsLC5EProduct(string productCode, string vendorId)
		{
			return true;
		}

		public static int ESCAddressToIntVal(string addr)
		{
			return 0;
		}

		public static string IntValToESCAddress(int addr)
		{
			return null;
		}

		public static bool CheckESCLength(string length)
		{
			return true;
		}

		public static int GetESCSpecialEntryLength(string str)
		{
			return 0;
		}

		public static uint IndexToIntVal(string index)
		{
			return 0u;
		}

		public static int SubIndexToIntVal(string subindex)
		{
			return 0;
		}

		public static bool CheckMainIndex(string strIndex)
		{
			return true;
		}

		public static bool CheckSubIndex(string strIndex)
		{
			return true;
		}
	}
}
