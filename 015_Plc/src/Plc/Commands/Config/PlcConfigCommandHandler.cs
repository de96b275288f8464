/*
 * Reads a sensor setting from the received command, stores it in the server's shared CTWDataSet,
 * then selects the PLC and replies with the device type. Each step stops at the first non-Normal
 * code, so SelectPLC never runs when the setting cannot be fetched.
 */
using TelleTo;
using TelleTo.ProtocolLayer;
using System;

namespace Plc.Commands.Config
{
    internal class PlcConfigCommandHandler : PlcCommandHandlerBase
    {
        public PLCTestCMDType CMDType => PLCTestCMDType.S_DiscSensor;

        public string HandleCMD(string receivedCMD, IPLCTestServer plcTestSever)
        {
            PLCTestRetCode retCode;
            PLCTestRecDeviceType recDevice;

            retCode = plcTestSever.Data_Fetch(PLCTestCMDType.S_DiscSensor
                , receivedCMD
                , nameof(plcTestSever.CTWDataSet.SenSet), out int senSetVal);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            // Casting to Byte keeps only the low 8 bits of the fetched int.
            plcTestSever.CTWDataSet.SenSet = (Byte)(senSetVal);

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
