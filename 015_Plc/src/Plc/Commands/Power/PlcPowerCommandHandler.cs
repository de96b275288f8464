/*
 * Selects the PLC and checks the response with Gram_Chk. It then fetches the STEP1 string from the
 * received command into CTWDataSet.Tr128xKS_LotBNo and replies with the Gram_Chk error code. The
 * string is stored only after both PLC calls succeed.
 */
using TelleTo;
using TelleTo.ProtocolLayer;

namespace Plc.Commands.Power
{
    internal class PlcPowerCommandHandler : PlcCommandHandlerBase
    {
        public PLCTestCMDType CMDType => PLCTestCMDType.ActVal;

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

            // A Gram_Chk failure reply includes recDevice, because selection has already
            // succeeded.
            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD
                    , recDevice);
            }

            string data;
            retCode = plcTestSever.StrData_Fetch(PLCTestCMDType.ActVal
                , receivedCMD
                , DataName.STEP1, out data);

            // A missing STEP1 value fails the command even though the PLC calls succeeded, and
            // that reply omits recDevice.
            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            plcTestSever.CTWDataSet.Tr128xKS_LotBNo = data;

            return Utility.MakeRetStr(PLCTestRetCode.Normal
                , receivedCMD
                , recDevice
                , plcTestGramChk.ErrCode.ToString());
        }
    }
}
