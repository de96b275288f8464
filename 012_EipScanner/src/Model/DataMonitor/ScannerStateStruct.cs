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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string StatusDescription()
		{
			return null;
		}
	}
}
