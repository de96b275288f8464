/*
 * Selects the PLC for the memory-clear command, then polls Gram_Chk until it reports an error code
 * other than 1. It checks once and then up to three more times, 100 ms apart. Both calls are keyed
 * by the MemClear command name rather than the received text, which is only echoed in the reply.
 */
using TelleTo;
using TelleTo.ProtocolLayer;

namespace Plc.Commands.Diagnostics
{
    internal class PlcDiagnosticsCommandHandler : PlcCommandHandlerBase
    {
        public PLCTestCMDType CMDType => PLCTestCMDType.MemClear;

        public string HandleCMD(string receivedCMD, IPLCTestServer plcTestSever)
        {
            PLCTestRetCode retCode;
            PLCTestRecDeviceType recDevice;
            PLCTestGramChk plcTestGramChk;

            retCode = plcTestSever.SelectPLC(PLCTestCMDType.MemClear.ToString()
                , out recDevice);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            retCode = plcTestSever.Gram_Chk(PLCTestCMDType.MemClear.ToString()
                , out plcTestGramChk);

            // An ErrCode of 1 counts as not finished. Any other code, returned with Normal, ends
            // the wait and is reported.
            if (retCode == PLCTestRetCode.Normal && plcTestGramChk.ErrCode != 1)
            {
                return Utility.MakeRetStr(PLCTestRetCode.Normal
                    , receivedCMD
                    , recDevice
                    , plcTestGramChk.ErrCode.ToString());
            }

            for (int i = 0; i < 3; ++i)
            {
                retCode = plcTestSever.Gram_Chk(PLCTestCMDType.MemClear.ToString()
                    , out plcTestGramChk);

                if (retCode == PLCTestRetCode.Normal && plcTestGramChk.ErrCode != 1)
                {
                    return Utility.MakeRetStr(PLCTestRetCode.Normal
                        , receivedCMD
                        , recDevice
                        , plcTestGramChk.ErrCode.ToString());
                }

                System.Threading.Thread.Sleep(100);
            }

            // After four checks without that result, the reply is still Normal and carries the
            // last ErrCode seen.
            return Utility.MakeRetStr(PLCTestRetCode.Normal
                , receivedCMD
                , recDevice
                , plcTestGramChk.ErrCode.ToString());
        }
    }
}
