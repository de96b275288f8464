/*
 * Entry points that turn a raw status buffer into a connection state record or a throughput
 * record.
 */
using System.Runtime.CompilerServices;

namespace EipScanner.Model.DataMonitor
{
	public class EIPConnMonitor
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ScannerStateStruct ReadRegValue(byte[] buf)
		{
			return new ScannerStateStruct();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static EIPThroughputInfo CommunicationRate(byte[] buf)
		{
			return default(EIPThroughputInfo);
		}
	}
}
