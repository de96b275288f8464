/*
 * Selects the PLC for the received command, runs Gram_Chk once, and replies with its error code
 * and the device type. Unlike the memory-clear handler there is no retry, and any ErrCode,
 * including 1, is reported as is.
 */
using TelleTo;
using TelleTo.ProtocolLayer;

namespace Plc.Commands.Status
{
    internal class PlcStatusCommandHandler : PlcCommandHandlerBase
    {
        public PLCTestCMDType CMDType => PLCTestCMDType.Q;

        public string HandleCMD(string receivedCMD, IPLCTestServer plcTestSever)
        {
            PLCTestRetCode retCode;
            PLCTestRecDeviceType recDevice;
            PLCTestGramChk plcTestGramChk;

            retCode = plcTestSever.SelectPLC(receivedCMD
                , out recDevice);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            retCode = plcTestSever.Gram_Chk(receivedCMD
                , out plcTestGramChk);
            // A Gram_Chk failure reply includes recDevice, since selection has already succeeded.
            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD
                    , recDevice);
            }

            return Utility.MakeRetStr(PLCTestRetCode.Normal
                , receivedCMD
                , recDevice
                , plcTestGramChk.ErrCode.ToString());
        }
    }
}
