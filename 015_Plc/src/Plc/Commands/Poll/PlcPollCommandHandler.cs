/*
 * Stores a TestSetupType fetched from the received command into CTWDataSet.TestSetup and does
 * nothing else. Unlike most handlers here it never calls SelectPLC, so the reply carries no device
 * type.
 */
using TelleTo;
using TelleTo.ProtocolLayer;
using System.Windows.Forms;

namespace Plc.Commands.Poll
{
    internal class PlcPollCommandHandler : PlcCommandHandlerBase
    {
        public PLCTestCMDType CMDType => PLCTestCMDType.Test_Pass_Tape;

        public string HandleCMD(string receivedCMD, IPLCTestServer plcTestSever)
        {
            PLCTestRetCode retCode;
            TestSetupType testSetupType;

            retCode = plcTestSever.Data_Fetch(PLCTestCMDType.Test_Pass_Tape
                , receivedCMD
                , nameof(testSetupType), out testSetupType);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            // The enum's numeric value is narrowed to a byte before it is stored.
            plcTestSever.CTWDataSet.TestSetup = (byte)(testSetupType);

            return Utility.MakeRetStr(PLCTestRetCode.Normal
                , receivedCMD);
        }
    }
}
