/*
 * Same set of request builders as IEthercatRequestBuilder, but the config and CoE item types come
 * from the EthercatParamsConfig namespace. They are named in full because no using directive
 * imports them. Each method returns the request as a byte array, and IsCommandSupported checks a
 * single command byte.
 */
namespace Ethercat.RequestsV1
{
	internal interface IEthercatRequestBuilderV1
	{
		bool IsCommandSupported(byte p0);
		byte[] CreateStatusRequestBuf();
		byte[] CreateConfigRequestBuf(EthercatParamsConfig.EthercatDevParamsConfigV1 p0);
		byte[] CreateDownloadRequestBuf(EthercatParamsConfig.EthercatDevParamsConfigV1 devParams, int timeout);
		byte[] CreateUploadRequestBuf(int timeout);
		byte[] CreateEraseRequestBuf(int p0);
		byte[] CreateScanAllSlavesRequestBuf(int timeout);
		byte[] CreateReadSIIRequestBuf(int index, int timeout);
		byte[] CreateReadSDOListRequest(int index, int timeout);
		byte[] CreateWriteSIIRequestBuf(int index, int timeout, byte[] buf);
		byte[] CreateCoeWriteRequestBuf(string p0, string p1, EthercatParamsConfig.CoeOnlineItems p2, int p3, int p4);
		byte[] CreateCoeItemRequestBuf(string p0, string p1, EthercatParamsConfig.CoeOnlineItem p2, int p3, int p4);
		byte[] CreateReadESCRequsetBuf(int devNum, int timeout, int startAddr, int length);
		byte[] CreateWriteESCRequestBuf(int devNum, int timeout, int startAddr, ushort value);
	}
}
