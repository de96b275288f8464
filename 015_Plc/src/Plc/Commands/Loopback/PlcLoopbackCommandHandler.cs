/*
 * Selects the PLC for the received command, then reads two values, W_COUNT and STATUS_BIT, and
 * returns both in the reply along with the device type. Each read runs only if the previous step
 * returned Normal.
 */
using TelleTo;
using TelleTo.ProtocolLayer;
namespace Plc.Commands.Loopback
{
    class PlcLoopbackCommandHandler : PlcCommandHandlerBase
    {
        public PLCTestCMDType CMDType => PLCTestCMDType.I;

        public string HandleCMD(string receivedCMD, IPLCTestServer plcTestSever)
        {
            PLCTestRetCode retCode;
            PLCTestRecDeviceType recDevice;
            int wCount, statusBit;

            retCode = plcTestSever.SelectPLC(receivedCMD
                , out recDevice);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            retCode = plcTestSever.Data_Read(PLCTestCMDType.I
                , receivedCMD
                , "W_COUNT", out wCount);

            // Once the PLC is selected, error replies include recDevice, unlike a selection
            // failure.
            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD
                    , recDevice);
            }

            retCode = plcTestSever.Data_Read(PLCTestCMDType.I
                , receivedCMD
                , "STATUS_BIT", out statusBit);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD
                    , recDevice);
            }

            // W_COUNT is formatted with MakeValueStr2 and a literal name, while the status bit
            // uses MakeValueStr and DataName.StatusBit.
            return Utility.MakeRetStr(PLCTestRetCode.Normal
                , receivedCMD
                , recDevice
                , Utility.MakeValueStr2("W_COUNT", wCount)
                , Utility.MakeValueStr(DataName.StatusBit, statusBit));
        }
    }
}
