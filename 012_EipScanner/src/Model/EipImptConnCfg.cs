using System;
using System.Runtime.CompilerServices;
using Interface.ConfigModule;

namespace EipScanner.Model
{
	/// <summary>
	/// One connection: input and output adapter parameters plus identity and timeout settings.
	/// </summary>
	[Serializable]
	public class EipImptConnCfg : ICfgData
	{
		/// <summary>
		/// Input and output each carry their own EipScannerConnCfg.
		/// </summary>
		public EipScannerConnCfg InPutApaterPara;

		public EipScannerConnCfg OutPutApaterPara;

		private uint configInstance;

		/// <summary>
		/// Int index of the connection this entry uses.
		/// </summary>
		private int edsConnIndex;

		private int connectId;

		private ConnectNameEnum connName;

		private byte outTime;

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
		public EipImptConnCfg()
		{
		}

		public uint ConfigInstance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Int index of the chosen connection.
		/// </summary>
		public int EdsConnIndex
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Connection ID stored as an int, the same type as ScannerStateStruct.ConnectionID.
		/// </summary>
		public int ConnectID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public ConnectNameEnum ConnName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(ConnectNameEnum);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Timeout setting stored as a byte, so it ranges from 0 to 255.
		/// </summary>
		public byte OutTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}
	}
}
