/*
 * Turns received response buffers back into values. Each method takes the raw bytes, returns a
 * bool and passes its results out through out parameters. IsResponseValid checks a buffer on its
 * own. ParseUploadBuf receives an existing EthercatParamsConfig config object instead of producing
 * one. ParseCOEBuf also takes a list of dictionary node roots.
 */
using System.Collections.Generic;
using EntryContracts;
namespace Ethercat.Responses
{
	internal interface IEthercatResponseParser
	{
		bool IsCommandSupported(byte p0);
		bool IsResponseValid(byte[] p0);
		bool ParseUploadBuf(byte[] buf, EthercatParamsConfig.EthercatDevParamsConfigV1 eDevParams, out string errMsg);
		bool ParseStatusBuf(byte[] p0, out string p1, out byte p2, out byte p3, out byte p4);
		bool ParseScanBufAllSlaves(byte[] buf, out string errMsg, out EthercatParamsConfig.EthercatDevParamsConfigV1 p);
		bool ParseSIIBuf(byte[] buf, out byte[] resultBuf);
		bool ParseObjectdictBuf(byte[] buf, out byte[] resultBuf);
		bool ParseCOEBuf(byte[] buf, List<NodeTraversal.DictionaryNode> roots, out string errMsg, out EthercatParamsConfig.CoeOnlineItems p);
		bool ParseESCRegVal(byte[] buf, out string errMsg, out List<ushort> data);
		bool ParseErrorBuf(byte[] p0, out string p1);
	}
}
