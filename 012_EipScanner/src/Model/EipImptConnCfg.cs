/*
 * Serializable settings for one imported connection: the input and output parameter blocks,
 * configuration instance, connection index and id, connection kind, a timeout byte and the target
 * address. Name and stateStruct are display and monitor data marked XmlIgnore, and stateStruct is
 * also NonSerialized, so saving keeps only the settings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using EipScanner.Model.DataMonitor;
using Interface.ConfigModule;

namespace EipScanner.Model
{
	[Serializable]
	public class EipImptConnCfg : ICfgData
	{
		/// <summary>
		/// Both parameter blocks start null. The constructor does not create them, so they must be
		/// assigned before use.
		/// </summary>
		public EipScannerConnCfg InPutApaterPara;

		public EipScannerConnCfg OutPutApaterPara;

		private uint configInstance;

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

		/// <summary>
		/// Nothing is set here, so the numbers start at 0 and the parameter blocks start null. Only
		/// TargetIP starts with a value, the empty string from its initializer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EipImptConnCfg()
		{
		}

		public uint ConfigInstance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.configInstance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.configInstance = value;
			}
		}

		public int EdsConnIndex
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.edsConnIndex;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.edsConnIndex = value;
			}
		}

		public int ConnectID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.connectId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.connectId = value;
			}
		}

		/// <summary>
		/// Name is built from this value's enum text. Renaming an enum member therefore changes the
		/// displayed connection name.
		/// </summary>
		public ConnectNameEnum ConnName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.connName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.connName = value;
			}
		}

		public byte OutTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.outTime;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.outTime = value;
			}
		}

		/// <summary>
		/// Address of the target station; the connection status panel lists connections by it.
		/// </summary>
		public string TargetIP { get; set; } = "";

		/// <summary>
		/// Display name of the connection: its connection kind.
		/// </summary>
		[XmlIgnore]
		public string Name => ConnName.ToString();

		/// <summary>
		/// Last status read for this connection (monitor data, not saved).
		/// </summary>
		[NonSerialized, XmlIgnore]
		public ScannerStateStruct stateStruct;
	}
}
