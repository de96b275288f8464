/*
 * Handles the EE_ChkSum command. It reads start and end addresses from the received command,
 * stores each as a byte in CTWDataSet, selects the PLC, and replies with the Value field formatted
 * by MakeValueStr1. The Value is fetched only after SelectPLC succeeds.
 */
using TelleTo;
using TelleTo.ProtocolLayer;
using System;

namespace Plc.Commands.Statistics
{
    internal class PlcStatisticsCommandHandler : PlcCommandHandlerBase
    {
        public PLCTestCMDType CMDType => PLCTestCMDType.EE_ChkSum;

        public string HandleCMD(string receivedCMD, IPLCTestServer plcTestSever)
        {
            PLCTestRetCode retCode;
            PLCTestRecDeviceType recDevice;

            int startAddr;
            string data;

            retCode = plcTestSever.StrData_Fetch(PLCTestCMDType.EE_ChkSum
                , receivedCMD
                , DataName.ST_Address, out data);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            // Int32.Parse throws FormatException on non-numeric text instead of producing a return
            // code, and the byte cast keeps only the low 8 bits.
            startAddr = Int32.Parse(data);

            plcTestSever.CTWDataSet.EE_ChkSum_Start_Address = (byte)(startAddr);

            retCode = plcTestSever.StrData_Fetch(PLCTestCMDType.EE_ChkSum
                , receivedCMD
                , DataName.ED_Address, out data);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            // startAddr is reused here, so from this line on it holds the end address.
            startAddr = Int32.Parse(data);

            plcTestSever.CTWDataSet.EE_ChkSum_End_Address = (byte)(startAddr);

            retCode = plcTestSever.SelectPLC(receivedCMD
                , out recDevice);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            // The reply's Value comes from this fetch; a failure here replies without recDevice.
            retCode = plcTestSever.StrData_Fetch(PLCTestCMDType.EE_ChkSum
                , receivedCMD
                , DataName.Value, out data);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            return Utility.MakeRetStr(PLCTestRetCode.Normal
                , receivedCMD
                , recDevice
                , Utility.MakeValueStr1(DataName.Value, data));
        }
    }
}
