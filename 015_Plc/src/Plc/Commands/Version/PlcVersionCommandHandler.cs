/*
 * Sets the ready lamp value: fetches an int field named after ReadyLampSetVal from the received
 * command, stores its low byte in CTWDataSet, then selects the PLC and replies with the device
 * type.
 */
using TelleTo;
using TelleTo.ProtocolLayer;
using System;

namespace Plc.Commands.Version
{
    internal class PlcVersionCommandHandler : PlcCommandHandlerBase
    {
        public PLCTestCMDType CMDType => PLCTestCMDType.ReadyLamp_Set;

        public string HandleCMD(string receivedCMD, IPLCTestServer plcTestSever)
        {
            PLCTestRetCode retCode;
            PLCTestRecDeviceType recDevice;

            retCode = plcTestSever.Data_Fetch(PLCTestCMDType.ReadyLamp_Set
                , receivedCMD
                , nameof(plcTestSever.CTWDataSet.ReadyLampSetVal), out int readyLampSetVal);

            // A fetch failure returns before CTWDataSet or the PLC is touched.
            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            plcTestSever.CTWDataSet.ReadyLampSetVal = (Byte)(readyLampSetVal);

            retCode = plcTestSever.SelectPLC(receivedCMD
                , out recDevice);

            // A selection failure leaves the stored value in CTWDataSet.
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
