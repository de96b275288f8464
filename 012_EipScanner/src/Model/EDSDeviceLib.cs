/*
 * A named device library: a vendor list plus the name, description, version and kind set by its
 * constructor. DataVersion and DataType are read-only to meet ICfgData.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Interface.ConfigModule;

namespace EipScanner.Model
{
	public class EDSDeviceLib : ICfgData
	{
		public List<Company> ComPanyList = new List<Company>();

		/// <summary>
		/// Scanner data the library serves.
		/// </summary>
		public EipScannerData edsDevice;

		public string Name;

		public string Describe;

		public string Version;

		public int Kind;

		/// <summary>
		/// This is the only constructor. ComPanyList starts empty and edsDevice stays null until it
		/// is assigned.
		/// </summary>
		public EDSDeviceLib(string name, string describe, string version, int kind)
		{
			Name = name;
			Describe = describe;
			Version = version;
			Kind = kind;
		}

		public ushort DataVersion
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}
		}

		public ushort DataType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}
		}
	}
}
