/*
 * Top-level scanner data: the list of scanner stations and the vendor library Dev. DataVersion and
 * DataType are read-only to meet ICfgData.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DataSystem;
using Interface.ConfigModule;

namespace EipScanner.Model
{
	[Serializable]
	public class EipScannerData : ICfgData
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EipScannerData()
		{
		}

		/// <summary>
		/// EipImptMaster starts null, unlike Dev, which starts as an empty list. It must be
		/// assigned before stations can be added.
		/// </summary>
		public List<EipScannerCfg> EipImptMaster;

		/// <summary>
		/// Vendors of the device library, with their devices.
		/// </summary>
		public List<Company> Dev = new List<Company>();
	}
}
