/*
 * Sets the test program lamp value from the received command and then selects the PLC. The field
 * name passed to Data_Fetch comes from the TestPGMLampSetVal property name via nameof, so renaming
 * that property changes the key looked up in the command.
 */
using TelleTo;
using TelleTo.ProtocolLayer;
using System;
using System.Windows.Forms;

namespace Plc.Commands.Log
{
    internal class PlcLogCommandHandler : PlcCommandHandlerBase
    {
        public PLCTestCMDType CMDType => PLCTestCMDType.TestPGMLamplSet;

        public string HandleCMD(string receivedCMD, IPLCTestServer plcTestSever)
        {
            PLCTestRetCode retCode;
            PLCTestRecDeviceType recDevice;

            retCode = plcTestSever.Data_Fetch(PLCTestCMDType.TestPGMLamplSet
                , receivedCMD
                , nameof(plcTestSever.CTWDataSet.TestPGMLampSetVal), out int pglPgmLampSetVal);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            plcTestSever.CTWDataSet.TestPGMLampSetVal = (Byte)(pglPgmLampSetVal);

            if ((retCode = plcTestSever.SelectPLC(receivedCMD
                , out recDevice))
                != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            // Pending window messages are handled only on the success path, just before the reply.
            Application.DoEvents();

            return Utility.MakeRetStr(PLCTestRetCode.Normal
                , receivedCMD
                , recDevice);
        }
    }
}
