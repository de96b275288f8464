/*
 * Sets the stop lamp check value: fetches a bool from the received command, stores it in
 * CTWDataSet.StopLampSetChkVal as 1 or 0, then selects the PLC and replies with the device type.
 */
using TelleTo;
using TelleTo.ProtocolLayer;

namespace Plc.Commands.Write
{
    class PlcWriteCommandHandler : PlcCommandHandlerBase
    {
        public PLCTestCMDType CMDType => PLCTestCMDType.StopLamp_Set;

        public string HandleCMD(string receivedCMD, IPLCTestServer plcTestSever)
        {
            PLCTestRetCode retCode;
            PLCTestRecDeviceType recDevice;
            bool stopLampChkVal;

            retCode = plcTestSever.Data_Fetch(PLCTestCMDType.StopLamp_Set
                , receivedCMD
                , nameof(stopLampChkVal), out stopLampChkVal);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            // True becomes 1 and false becomes 0; the value is stored before selection and stays
            // set if SelectPLC fails.
            plcTestSever.CTWDataSet.StopLampSetChkVal = (stopLampChkVal ? 1 : 0);

            retCode = plcTestSever.SelectPLC(receivedCMD
                , out recDevice);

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
