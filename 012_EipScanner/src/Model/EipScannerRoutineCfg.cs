/*
 * Serializable routine settings for one target. They cover the address, a compatibility-check byte
 * and flag, and the expected vendor id, device type, product code and major and minor revisions,
 * plus a file path. Each value sits in a private field behind a plain get/set property with no
 * checks. DataVersion and DataType are read-only to meet ICfgData.
 */
using System;
using System.Runtime.CompilerServices;
using Interface.ConfigModule;

namespace EipScanner.Model
{
	[Serializable]
	public class EipScannerRoutineCfg : ICfgData
	{
		/// <summary>
		/// The address is kept as text and is not checked here. ToolHelper.IsIP can validate it
		/// before use.
		/// </summary>
		private string ip;

		/// <summary>
		/// The compatibility byte and the isCheck flag are separate fields, and nothing in this
		/// class keeps them in step.
		/// </summary>
		private byte compatibleCheck;

		private bool isCheck;

		/// <summary>
		/// vendorId, deviceType, productCode and both revisions are ushort, so each takes 0–65535.
		/// All of them start at 0.
		/// </summary>
		private ushort vendorId;

		private ushort deviceType;

		private ushort productCode;

		private ushort majorRevisions;

		private ushort minorRevision;

		private string filePath;

		/// <summary>
		/// Nothing is set here, so ip and filePath start null, the numbers start at 0 and isCheck
		/// starts false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EipScannerRoutineCfg()
		{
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

		public string Ip
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.ip;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.ip = value;
			}
		}

		public byte CompatibleCheck
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.compatibleCheck;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.compatibleCheck = value;
			}
		}

		public bool IsCheck
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.isCheck;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.isCheck = value;
			}
		}

		public ushort VendorId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.vendorId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.vendorId = value;
			}
		}

		public ushort DeviceType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.deviceType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.deviceType = value;
			}
		}

		public ushort ProductCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.productCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.productCode = value;
			}
		}

		public ushort MajorRevisions
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.majorRevisions;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.majorRevisions = value;
			}
		}

		public ushort MinorRevision
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.minorRevision;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.minorRevision = value;
			}
		}

		/// <summary>
		/// The path is stored exactly as given. No file is opened or checked when it is set.
		/// </summary>
		public string FilePath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.filePath;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.filePath = value;
			}
		}
	}
}
