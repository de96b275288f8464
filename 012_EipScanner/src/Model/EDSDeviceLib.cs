using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Interface.ConfigModule;

namespace EipScanner.Model
{
	/// <summary>
	/// Root of the device library: a list of companies, each with its own devices.
	/// </summary>
	public class EDSDeviceLib : ICfgData
	{
		public List<Company> ComPanyList;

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
