/*
 * Serializable description of one library device. It holds the vendor and device ids, device name,
 * supplier, a text revision, major and minor revisions, device type, description and the
 * description file's name. Each value sits in a private field behind a plain get/set property that
 * does no checks, so any value is accepted. DataVersion and DataType are read-only to meet
 * ICfgData.
 */
using System.Runtime.CompilerServices;
using DataSystem;
using Interface.ConfigModule;

namespace EipScanner.Model
{
	/// <summary>
	/// The attribute is written in full because this file has no using System.
	/// </summary>
	[System.Serializable]
	public class DeviceInfo : ICfgData
	{
		private ushort vendorId;

		private string deviceName;

		private string supplier;

		private ushort deviceId;

		/// <summary>
		/// The revision text is kept apart from MajorRevisions and MinorRevision. Setting one does
		/// not update the others, so callers must keep them consistent.
		/// </summary>
		private string revision;

		private string describe;

		private ushort majorRevisions;

		private ushort minorRevision;

		private ushort deviceType;

		/// <summary>
		/// Only the file name is stored, exactly as given. No path is resolved and no file is
		/// checked.
		/// </summary>
		private string edsFileName;

		/// <summary>
		/// The lower-case property name vendID is the name that property-based serializers and
		/// bindings see, even though the field is vendorId.
		/// </summary>
		public ushort vendID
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

		public string DeviceName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.deviceName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.deviceName = value;
			}
		}

		public string Supplier
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.supplier;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.supplier = value;
			}
		}

		public ushort DeviceId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.deviceId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.deviceId = value;
			}
		}

		public string Revision
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.revision;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.revision = value;
			}
		}

		public string Describe
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.describe;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.describe = value;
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

		public string EdsFileName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.edsFileName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.edsFileName = value;
			}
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
