/*
 * Declares one static, process-wide list of configuration nodes and a set of static lookups keyed
 * by vendor id, product code and revision, given as numbers or as text, or by a type or name
 * string. Each lookup returns a bool and hands its results back through out parameters. Nodes form
 * a tree through their Parent link, and each node supplies its own title, kind, key and matching
 * test.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using EthercatParamsConfig.DeviceLibrary;
using ConfigModel;
using ParamItemModel;

namespace DeviceLookup
{
	internal class DeviceFinder
	{
		/// <summary>
		/// Static, so one list is shared by every caller in the process; it has no initializer, so
		/// it stays null until something assigns it.
		/// </summary>
		public static List<ConfigNode> Nodes;

		public static void LoadDevices(List<EtherCATInfo> infos)
		{
		}

		public static void RegisterDevices(List<EtherCATInfo> infos, bool force = false)
		{
		}

		public static void AddDevice(EtherCATInfo info)
		{
		}

		public static bool TryFindValue(uint id, out VendorNode node)
		{
			node = null;
			return true;
		}

		public static bool TryFindValueByName(string name, out VendorNode node)
		{
			node = null;
			return true;
		}

		public static bool TryFindCoEEntries(string vendorId, string productCode, string revision, out List<ModuleNode> entries)
		{
			entries = null;
			return true;
		}

		public static bool TryFindPdoEntry(string vendorId, string productCode, string revision, out DeviceNode entry)
		{
			entry = null;
			return true;
		}

		public static bool TryFindDeviceById(uint vendorId, uint productCode, uint revision, out VendorInfo vendor, out DeviceInfo device)
		{
			vendor = null;
			device = null;
			return true;
		}

		public static bool TryFindDeviceByType(string type, out DeviceInfo device)
		{
			device = null;
			return true;
		}

		public static bool TryFindDeviceByName(string vendorId, string productCode, string revision, out VendorInfo vendor, out DeviceInfo device)
		{
			vendor = null;
			device = null;
			return true;
		}

		public static bool TryFindModule(string vendorId, string productCode, string revision, int slot, out Module module)
		{
			module = null;
			return true;
		}

		public static bool TryFindModuleByIdent(string vendorId, string productCode, string revision, string moduleIdent, out Module module)
		{
			module = null;
			return true;
		}

		/// <summary>
		/// Unlike the other lookups, vendor id and product code are int here, and the out message
		/// sits before the name and type inputs, so positional callers must keep that order.
		/// </summary>
		public static bool TryFindVendorAndDevice(int vendorId, int productCode, string revision, out string message, string vendorName, string deviceName, string deviceType, out VendorInfo vendor, out DeviceInfo device)
		{
			message = null;
			vendor = null;
			device = null;
			return true;
		}

		public static bool TryFindPdoEntries(string key, out List<DeviceNode> entries, out string message)
		{
			entries = null;
			message = null;
			return true;
		}

		public static bool HasVendor(string vendorId)
		{
			return true;
		}
	}
}
namespace ConfigModel
{
	/// <summary>
	/// Base for the entries held in Nodes; every subclass must supply the four abstract members.
	/// </summary>
	internal abstract class ConfigNode
	{
		public ConfigNode Parent;

		public abstract string Title();

		public abstract NodeKind Value();

		public abstract string Key();

		public abstract bool Matches(object other);
	}
}
