/*
 * Handles one PLC command by asking the test server to select the PLC for the received command,
 * then replying with the resulting device type, or with only the error code if selection fails.
 */
using TelleTo;
using TelleTo.ProtocolLayer;

namespace Plc.Commands.Alarm
{
    class PlcAlarmCommandHandler : PlcCommandHandlerBase
    {
        /// <summary>
        /// 電源投入および自動テスト開始
        /// </summary>
        public PLCTestCMDType CMDType => PLCTestCMDType.On_Auto;

        public string HandleCMD(string receivedCMD, IPLCTestServer plcTestSever)
        {
            PLCTestRetCode retCode;
            PLCTestRecDeviceType recDevice;

            retCode = plcTestSever.SelectPLC(receivedCMD
                , out recDevice);

            // A failed selection replies without recDevice.
            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            return Utility.MakeRetStr(PLCTestRetCode.Normal
                , receivedCMD
                , recDevice);
        }
    }
}
