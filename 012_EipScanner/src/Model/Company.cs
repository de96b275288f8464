using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Interface.ConfigModule;

namespace EipScanner.Model
{
	/// <summary>
	/// One vendor in the library, holding its devices.
	/// </summary>
	public class Company : ICfgData
	{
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

		public string CompanyName;

		/// <summary>
		/// Despite its name, this list holds full DeviceInfo records, not just names.
		/// </summary>
		public List<DeviceInfo> DeviceName;
	}
}
