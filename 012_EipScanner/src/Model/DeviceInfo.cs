using System.Runtime.CompilerServices;
using DataSystem;
using Interface.ConfigModule;

namespace EipScanner.Model
{
	/// <summary>
	/// Library entry built from one device description file, with identity, revision and source
	/// file name.
	/// </summary>
	public class DeviceInfo : ICfgData
	{
		private ushort vendorId;

		private string deviceName;

		private string supplier;

		private ushort deviceId;

		private string revision;

		private string describe;

		private ushort majorRevisions;

		private ushort minorRevision;

		private ushort deviceType;

		private string edsFileName;

		/// <summary>
		/// Vendor ID; the property is spelled vendID, but its backing field is vendorId.
		/// </summary>
		public ushort vendID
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

		public string DeviceName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public string Supplier
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public ushort DeviceId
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

		public string Revision
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public string Describe
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Major revision; pairs with MinorRevision as the numeric form of the revision.
		/// </summary>
		public ushort MajorRevisions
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

		public ushort MinorRevision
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

		public ushort DeviceType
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
		/// Name of the description file this entry came from.
		/// </summary>
		public string EdsFileName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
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
