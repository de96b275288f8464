/*
 * Fetches a writeSense int from the received command and stores its low byte in
 * CTWDataSet.WriteSense. It then selects the PLC, reads W_COUNT, and returns it with the device
 * type. The value is stored before SelectPLC is called, and a fetch failure stops the command
 * before any PLC call.
 */
using TelleTo;
using TelleTo.ProtocolLayer;

namespace Plc.Commands.Relay
{
    internal class PlcRelayCommandHandler : PlcCommandHandlerBase
    {
        public PLCTestCMDType CMDType => PLCTestCMDType.B;

        public string HandleCMD(string receivedCMD, IPLCTestServer plcTestSever)
        {
            PLCTestRetCode retCode;
            PLCTestRecDeviceType recDevice;
            int wCount, writeSense;

            retCode = plcTestSever.Data_Fetch(PLCTestCMDType.B
                , receivedCMD
                , nameof(writeSense), out writeSense);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            plcTestSever.CTWDataSet.WriteSense = (byte)(writeSense);

            retCode = plcTestSever.SelectPLC(receivedCMD
                , out recDevice);

            // Unlike most handlers here, a selection failure reply still passes recDevice, holding
            // whatever SelectPLC set.
            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD
                    , recDevice);
            }

            retCode = plcTestSever.Data_Read(PLCTestCMDType.B
                , receivedCMD
                , "W_COUNT", out wCount);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD
                    , recDevice);
            }

            // W_COUNT is added under its literal name, formatted as in the handler for command I.
            return Utility.MakeRetStr(PLCTestRetCode.Normal
                , receivedCMD
                , recDevice
                , Utility.MakeValueStr2("W_COUNT", wCount));
        }
    }
}
