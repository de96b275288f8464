/*
 * Sets the fan lamp: fetches a FanLampType from the received command, stores it as a byte in
 * CTWDataSet.FanLampSet, then selects the PLC and replies with the device type.
 */
using TelleTo;
using TelleTo.ProtocolLayer;
using System.Windows.Forms;

namespace Plc.Commands.Echo
{
    internal class PlcEchoCommandHandler : PlcCommandHandlerBase
    {
        public PLCTestCMDType CMDType => PLCTestCMDType.FanLamp_Set;

        public string HandleCMD(string receivedCMD, IPLCTestServer plcTestSever)
        {
            PLCTestRetCode retCode;
            PLCTestRecDeviceType recDevice;
            FanLampType fanLampType;

            retCode = plcTestSever.Data_Fetch(PLCTestCMDType.FanLamp_Set
                , receivedCMD
                , nameof(fanLampType), out fanLampType);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            // The enum is stored as its numeric value narrowed to a byte.
            plcTestSever.CTWDataSet.FanLampSet = (byte)(fanLampType);

            if ((retCode = plcTestSever.SelectPLC(receivedCMD
                , out recDevice))
                != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            // Processes pending Windows Forms messages before the reply is returned; the failure
            // paths return without doing this.
            Application.DoEvents();

            return Utility.MakeRetStr(PLCTestRetCode.Normal
                , receivedCMD
                , recDevice);
        }
    }
}
