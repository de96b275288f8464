/*
 * Same parser contract as IEthercatResponseParser, but the config and CoE item types come from
 * EthercatParamsConfigV2. Each Parse method returns a bool and passes its results through out
 * parameters. ParseUploadBuf instead receives an existing config object, and ParseESCRegVal
 * returns register values as a list of ushorts.
 */
using EthercatParamsConfigV2;
using System.Collections.Generic;
using EntryContracts;
namespace Ethercat.ResponsesV2
{
	internal interface IEthercatResponseParserV2
	{
		bool IsCommandSupported(byte p0);
		bool IsResponseValid(byte[] p0);
		bool ParseUploadBuf(byte[] buf, EthercatParamsConfigV2.EthercatDevParamsConfigV2 eDevParams, out string errMsg);
		bool ParseStatusBuf(byte[] p0, out string p1, out byte p2, out byte p3, out byte p4);
		bool ParseScanBufAllSlaves(byte[] buf, out string errMsg, out EthercatParamsConfigV2.EthercatDevParamsConfigV2 p);
		bool ParseSIIBuf(byte[] buf, out byte[] resultBuf);
		bool ParseObjectdictBuf(byte[] buf, out byte[] resultBuf);
		bool ParseCOEBuf(byte[] buf, List<NodeTraversal.DictionaryNode> roots, out string errMsg, out EthercatParamsConfigV2.CoeOnlineItems p);
		bool ParseESCRegVal(byte[] buf, out string errMsg, out List<ushort> data);
		bool ParseErrorBuf(byte[] p0, out string p1);
	}
}
