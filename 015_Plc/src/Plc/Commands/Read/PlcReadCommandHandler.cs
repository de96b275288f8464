/*
 * Replies with the server's HardErrCode and the selected device type.
 */
using TelleTo;
using TelleTo.ProtocolLayer;

namespace Plc.Commands.Read
{
    internal class PlcReadCommandHandler : PlcCommandHandlerBase
    {
        public PLCTestCMDType CMDType => PLCTestCMDType.Get_ErrorWarnVal;
        
        public string HandleCMD(string receivedCMD, IPLCTestServer plcTestSever)
        {
            PLCTestRecDeviceType recDevice;

            // get receive device info.
            plcTestSever.SelectPLC(receivedCMD
                , out recDevice);

            // The result of SelectPLC is ignored, so the reply is always Normal even if selection
            // failed; recDevice is whatever SelectPLC set.
            return Utility.MakeRetStr(PLCTestRetCode.Normal
                , receivedCMD
                , recDevice
                , plcTestSever.HardErrCode.ToString());
        }
    }
}
