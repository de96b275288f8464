/*
 * Builds outgoing requests as byte arrays, one method per operation, and checks whether a given
 * command byte is supported. Device-wide requests take either a config object from the
 * EthercatParamsConfigV2 namespace or only a timeout, and per-slave requests also take an index.
 */
using EthercatParamsConfigV2;
using EntryContracts;
namespace Ethercat.Requests
{
	internal interface IEthercatRequestBuilder
	{
		bool IsCommandSupported(byte p0);
		byte[] CreateStatusRequestBuf();
		byte[] CreateConfigRequestBuf(EthercatParamsConfigV2.EthercatDevParamsConfigV2 p0);
		byte[] CreateDownloadRequestBuf(EthercatParamsConfigV2.EthercatDevParamsConfigV2 devParams, int timeout);
		byte[] CreateUploadRequestBuf(int timeout);
		byte[] CreateEraseRequestBuf(int p0);
		byte[] CreateScanAllSlavesRequestBuf(int timeout);
		byte[] CreateReadSIIRequestBuf(int index, int timeout);
		byte[] CreateReadSDOListRequest(int index, int timeout);
		byte[] CreateWriteSIIRequestBuf(int index, int timeout, byte[] buf);
		byte[] CreateCoeWriteRequestBuf(string p0, string p1, EthercatParamsConfigV2.CoeOnlineItems p2, int p3, int p4);
		byte[] CreateCoeItemRequestBuf(string p0, string p1, EthercatParamsConfigV2.CoeOnlineItem p2, int p3, int p4);
		/// <summary>
		/// Reading ESC registers takes a device number, a start address and a length, while the
		/// matching write sends a single ushort value.
		/// </summary>
		byte[] CreateReadESCRequsetBuf(int devNum, int timeout, int startAddr, int length);
		byte[] CreateWriteESCRequestBuf(int devNum, int timeout, int startAddr, ushort value);
	}
}
