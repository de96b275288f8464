using System.Runtime.CompilerServices;

namespace EipScanner.Model.DataMonitor
{
	/// <summary>
	/// Status of one connection, ten int fields in all; the five Reserved fields hold no named
	/// status.
	/// </summary>
	public struct ScannerStateStruct
	{
		public int ConnectionID;

		public int ConnectedStatus;

		public int ConfigrationStatus;

		public int GeneralStatus;

		public int ExtendedStatus;

		public int Reserved0;

		public int Reserved1;

		public int Reserved2;

		public int Reserved3;

		public int Reserved4;

		/// <summary>
		/// Configured input/output connection sizes and I/O data counts, the sizes in use now and
		/// the device's sizes; State is 0 inactive, 1 active, 2 error; loss rates in percent; DataBaud
		/// is the data rate (ms).
		/// </summary>
		public ushort InputConnSize;

		public ushort OutputConnSize;

		public ushort IOInput;

		public ushort IOOutput;

		public ushort CurrentInConnSize;

		public ushort CurrentOutConnSize;

		public ushort devInputSize;

		public ushort devOutSize;

		public byte State;

		public byte InPackLossRate;

		public byte OutPackLossRate;

		public ushort DataBaud;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string StatusDescription()
		{
			return null;
		}
	}
}
