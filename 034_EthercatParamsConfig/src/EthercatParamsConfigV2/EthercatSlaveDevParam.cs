/*
 * Holds one EtherCAT slave's full configuration and builds it from the device library by vendor,
 * product and revision. The module used is the one whose identifier matches the type's
 * ModuleIdent, or else the default module, and its sync managers and PDOs fill the lists.
 * Sub-objects must be built in order: AllPdoParams before IOMapParams, which takes it, and
 * IOMapParams before the DeviceInfo constructor's ModuleParams. Clone copies through XML, so only
 * serialised state survives.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Config;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfigV2;

[Serializable]
public partial class EthercatSlaveDevParam
{
	public int DevNum;

	public uint AliasNum;

	public ushort FuncMappingNum;

	public ushort FuncModeule;

	public string Name;

	public string VenderID;

	public string ProductCode;

	public string RevisionNo;

	public GeneralParams GeneralParams;

	public SmParams SmParams;

	public AllPdoParams AllPdoParams;

	public StartupParams StartupParams;

	public IOMapParams IOMapParams;

	public IOMapConfigParam IOMapConfigParam;

	public ModuleParams ModuleParams;

	/// <summary>
	/// Excluded from XML, so Clone and any save-load round trip leave this null; only the two
	/// non-default constructors set it.
	/// </summary>
	[XmlIgnore]
	internal DeviceInfo DeviceDefinition;

	[XmlIgnore]
	internal DataTypeRef ExtendedInfo;

	public EthercatSlaveDevParam()
	{
	}

	/// <summary>
	/// Deep copy made by serialising to a memory stream and reading it back; fields marked
	/// XmlIgnore come back null in the copy.
	/// </summary>
	public EthercatSlaveDevParam Clone()
	{
		MemoryStream memoryStream = new MemoryStream();
		new XmlSerializer(typeof(EthercatSlaveDevParam)).Serialize(memoryStream, this);
		memoryStream.Position = 0;
		EthercatSlaveDevParam result = (EthercatSlaveDevParam)new XmlSerializer(typeof(EthercatSlaveDevParam)).Deserialize(memoryStream);
		memoryStream.Close();
		return result;
	}

	/// <summary>
	/// FuncMappingNum takes the station ID cast to ushort, so values above 65535 wrap; DevNum
	/// starts at 1 and AliasNum at 0.
	/// </summary>
	public EthercatSlaveDevParam(int stationID, string VendorId, DeviceInfo info)
	{
		DevNum = 1;
		AliasNum = 0u;
		FuncMappingNum = (ushort)stationID;
		Name = info.Name;
		DeviceDefinition = info;
		VenderID = VendorId;
		ProductCode = info.Type.ProductCode;
		RevisionNo = info.Type.RevisionNo;
		GeneralParams = new GeneralParams();
		SmParams = new SmParams(info.Sms);
		AllPdoParams = new AllPdoParams(info, InitDev: true);
		StartupParams = new StartupParams();
		IOMapParams = new IOMapParams(info, AllPdoParams, FuncMappingNum, 0u);
		IOMapConfigParam = new IOMapConfigParam(info.Configs);
		ModuleParams = new ModuleParams(info, IOMapParams);
	}

	public EthercatSlaveDevParam(uint vendorId, uint produceCode, uint revisionN)
	{
		// Each early return below leaves every field at its default, with null sub-objects: when
		// no device matches, when fMallocType is 0, or when neither a matching nor a default
		// module exists.
		DeviceDefinition = EthercatParamsConfig.DeviceLibrary.DeviceLibrary.Instance.FindDevByKey(vendorId, produceCode, revisionN);
		string vendorString = EthercatSlaveInfo.GetVendorString(vendorId);
		if (DeviceDefinition == null)
		{
			return;
		}
		byte fMallocType = DeviceDefinition.Type.fMallocType;
		if (fMallocType == 0)
		{
			return;
		}
		string moduleitent = DeviceDefinition.Type.ModuleIdent;
		Module module = DeviceDefinition.Modules.Find((Module a) => a.ItentName == moduleitent);
		if (module == null)
		{
			module = DeviceDefinition.Modules.Find((Module a) => a.IsDefaultModule);
			if (module != null)
			{
				// Record the fallback module's identifier so ModuleParams names the module
				// actually used.
				moduleitent = module.ItentName;
			}
		}
		if (module == null)
		{
			return;
		}
		DevNum = 1;
		AliasNum = 0u;
		FuncMappingNum = 0;
		Name = DeviceDefinition.Type.Name;
		VenderID = vendorString;
		ProductCode = DeviceDefinition.Type.ProductCode;
		RevisionNo = DeviceDefinition.Type.RevisionNo;
		ModuleParams = new ModuleParams(moduleitent, DeviceDefinition.Type.ProductCode, DeviceDefinition.Type.RevisionNo);
		StartupParams = new StartupParams();
		GeneralParams = new GeneralParams();
		IOMapConfigParam = new IOMapConfigParam(DeviceDefinition.Configs);
		if (module != null)
		{
			SmParams = new SmParams(module.Sms);
			AllPdoParams = new AllPdoParams(module, InitDev: true);
			IOMapParams = new IOMapParams(module, AllPdoParams, FuncMappingNum, 0u);
		}
	}

	public static EthercatSlaveDevParam GenerateSlaveDevParam(int stationID, uint vendorId, uint produceCode, uint revisionNo, int syncTime)
	{
		DeviceInfo deviceInfo = EthercatParamsConfig.DeviceLibrary.DeviceLibrary.Instance.FindDevByKey(vendorId, produceCode, revisionNo);
		if (deviceInfo == null)
		{
			return null;
		}
		// Only fMallocType 0 and 2 produce a result; 1, 3 and any other value give null.
		switch (deviceInfo.Type.fMallocType)
		{
		case 1:
		case 3:
			return null;
		case 0:
		case 2:
		{
			string vendorString = EthercatSlaveInfo.GetVendorString(vendorId);
			string moduleitent = deviceInfo.Type.ModuleIdent;
			Module module = deviceInfo.Modules.Find((Module a) => a.ItentName == moduleitent);
			if (module == null)
			{
				module = deviceInfo.Modules.Find((Module a) => a.IsDefaultModule);
				if (module != null)
				{
					moduleitent = module.ItentName;
				}
			}
			EthercatSlaveDevParam ethercatSlaveDevParam = new EthercatSlaveDevParam();
			ethercatSlaveDevParam.DevNum = 1;
			ethercatSlaveDevParam.AliasNum = 0u;
			ethercatSlaveDevParam.FuncMappingNum = (ushort)stationID;
			ethercatSlaveDevParam.Name = deviceInfo.Type.Name;
			ethercatSlaveDevParam.VenderID = vendorString;
			ethercatSlaveDevParam.ProductCode = deviceInfo.Type.ProductCode;
			ethercatSlaveDevParam.RevisionNo = deviceInfo.Type.RevisionNo;
			ethercatSlaveDevParam.ModuleParams = new ModuleParams(moduleitent, deviceInfo.Type.ProductCode, deviceInfo.Type.RevisionNo);
			ethercatSlaveDevParam.StartupParams = new StartupParams();
			ethercatSlaveDevParam.GeneralParams = new GeneralParams();
			ethercatSlaveDevParam.IOMapConfigParam = new IOMapConfigParam(deviceInfo.Configs);
			// Without a resolved module, sync managers, PDOs and the I/O map fall back to the
			// device-level definitions.
			if (module != null)
			{
				ethercatSlaveDevParam.SmParams = new SmParams(module.Sms);
				ethercatSlaveDevParam.AllPdoParams = new AllPdoParams(module, InitDev: true);
				ethercatSlaveDevParam.IOMapParams = new IOMapParams(module, ethercatSlaveDevParam.AllPdoParams, ethercatSlaveDevParam.FuncMappingNum, 0u);
			}
			else
			{
				ethercatSlaveDevParam.SmParams = new SmParams(deviceInfo.Sms);
				ethercatSlaveDevParam.AllPdoParams = new AllPdoParams(deviceInfo, InitDev: true);
				ethercatSlaveDevParam.IOMapParams = new IOMapParams(deviceInfo, ethercatSlaveDevParam.AllPdoParams, ethercatSlaveDevParam.FuncMappingNum, 0u);
			}
			if (syncTime > 0)
			{
				// Half the sync time, truncated and floored to a multiple of 100. A syncTime of
				// 25050 gives 12525, then 12500. A syncTime of 15000 gives 7500, which is below
				// 10000 and is replaced by Utility.SyncTime.
				ethercatSlaveDevParam.GeneralParams.ShiftTime = (int)(syncTime * 0.5) / 100 * 100;
				if (ethercatSlaveDevParam.GeneralParams.ShiftTime < 10000)
				{
					ethercatSlaveDevParam.GeneralParams.ShiftTime = (int)Utility.SyncTime;
				}
			}
			return ethercatSlaveDevParam;
		}
		default:
			return null;
		}
	}

	public static void InitSpecialItemsInDevParam(EthercatSlaveDevParam devParam)
	{
		// Null-safe; only the two listed product codes get SmWatchDog 10000, and all others keep
		// their value.
		if (devParam != null && (devParam.ProductCode == EthercatParamsConfig.DeviceLibrary.DeviceLibrary.ProductCode_Ncc_336 || devParam.ProductCode == EthercatParamsConfig.DeviceLibrary.DeviceLibrary.ProductCode_OBDEVIK7s))
		{
			devParam.GeneralParams.SmWatchDog = 10000;
		}
	}

	public bool IsPeltaRoDevice()
	{
		// True only for an exact, case-sensitive match of VenderID with one of three strings; a
		// value such as "0x01" does not match "0x1".
		if (VenderID != "0xFF" && VenderID != "0x1D")
		{
			return VenderID == "0x1";
		}
		return true;
	}

	public int GetDeviceType()
	{
		return EthercatSlaveInfo.GetDevType(VenderID);
	}
}
