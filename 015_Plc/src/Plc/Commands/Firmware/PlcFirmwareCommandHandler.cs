/*
 * Sets the reader lamp value: fetches an int field named after ReaderLampSetVal from the received
 * command, stores its low byte in CTWDataSet, then selects the PLC and replies with the device
 * type. A fetch failure returns before SelectPLC is called and leaves the stored value unchanged.
 */
using TelleTo;
using TelleTo.ProtocolLayer;
using System;
using System.Windows.Forms;

namespace Plc.Commands.Firmware
{
    internal class PlcFirmwareCommandHandler : PlcCommandHandlerBase
    {
        public PLCTestCMDType CMDType => PLCTestCMDType.ReaderLamp_Set;

        public string HandleCMD(string receivedCMD, IPLCTestServer plcTestSever)
        {
            PLCTestRetCode retCode;
            PLCTestRecDeviceType recDevice;

            retCode = plcTestSever.Data_Fetch(PLCTestCMDType.ReaderLamp_Set
                , receivedCMD
                , nameof(plcTestSever.CTWDataSet.ReaderLampSetVal), out int readerLampSetVal);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            // Casting to Byte keeps only the low 8 bits, so a fetched 257 becomes 1 unless
            // overflow checking is enabled.
            plcTestSever.CTWDataSet.ReaderLampSetVal = (Byte)(readerLampSetVal);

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
