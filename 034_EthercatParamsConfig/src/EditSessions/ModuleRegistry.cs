/*
 * Holds a list of IDeviceChannel modules behind name-based lookups. The Try methods return a bool
 * plus an out value, and assign that out value on every path as C# requires.
 */
using System.Collections.Generic;

namespace EditSessions
{
	internal class ModuleRegistry
	{
		internal ModuleRegistry()
		{
		}

		internal Ethercat.Devices.IDeviceChannel FindModule(string name)
		{
			return null;
		}

		private string ResolveName(string name)
		{
			return null;
		}

		internal bool TryGetText(string name, byte[] data, out string text)
		{
			text = null;
			return default(bool);
		}

		internal bool TryGetBlob(string name, string key, out byte[] blob)
		{
			blob = null;
			return default(bool);
		}

		private List<Ethercat.Devices.IDeviceChannel> modules;
	}
}
