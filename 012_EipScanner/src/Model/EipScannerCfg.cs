/*
 * Serializable settings for one scanner station: its imported connections, its routine settings,
 * and its station and slave names. The constructor leaves all of them unset. DataVersion and
 * DataType are read-only to meet ICfgData.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Support;
using Interface.ConfigModule;

namespace EipScanner.Model
{
	[Serializable]
	public class EipScannerCfg : ICfgData
	{
		/// <summary>
		/// The list starts null because the constructor sets nothing. Callers must create it before
		/// adding connections, or Add throws NullReferenceException.
		/// </summary>
		public List<EipImptConnCfg> EipImptConn;

		public EipScannerRoutineCfg EipImptRoutine;

		private string stationName;

		private string slaveName;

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
		public EipScannerCfg()
		{
		}

		public string StationName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.stationName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.stationName = value;
			}
		}

		public string SlaveName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.slaveName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.slaveName = value;
			}
		}
	}
}
