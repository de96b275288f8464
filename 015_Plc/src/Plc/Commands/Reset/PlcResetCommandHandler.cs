/*
 * Runs an EEPROM read or write. It parses the processing type, an address and a value from the
 * received command, stages the address and a one-byte buffer in CTWDataSet, then selects the PLC.
 * A write replies with the selection result and device type; a read also replies with the byte
 * found in EE_RW_OP_Buf after the exchange. Each parsing step returns wParamError or the fetch
 * code before any PLC call.
 */
using TelleTo;
using TelleTo.ProtocolLayer;
using System;

namespace Plc.Commands.Reset
{
    internal class PlcResetCommandHandler : PlcCommandHandlerBase
    {
        public PLCTestCMDType CMDType => PLCTestCMDType.EE_RW;

        public string HandleCMD(string receivedCMD, IPLCTestServer plcTestSever)
        {
            PLCTestRetCode retCode;
            PLCTestRecDeviceType recDevice;

            EEPromProcType eepromProcType;
            int addr;
            string writeData;

            // The processing type must parse as an EEPromProcType name or number; anything else is
            // rejected as a parameter error.
            if (!Enum.TryParse(Utility.StrDataFetch(receivedCMD, DataName.ProcessingType), out eepromProcType))
            {
                return Utility.MakeRetStr(PLCTestRetCode.wParamError
                , receivedCMD);
            }

            retCode = plcTestSever.StrData_Fetch(PLCTestCMDType.EE_RW
                , receivedCMD
                , DataName.Address, out writeData);
            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            if (!Int32.TryParse(writeData, out addr))
            {
                return Utility.MakeRetStr(PLCTestRetCode.wParamError
                    , receivedCMD);
            }

            // Only the low 8 bits of the address are kept, so 300 becomes 44 unless overflow
            // checking is enabled.
            plcTestSever.CTWDataSet.EE_RW_Addr = (byte)(addr);

            retCode = plcTestSever.StrData_Fetch(PLCTestCMDType.EE_RW
                , receivedCMD
                , DataName.Value, out writeData);
            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            if (Utility.IsNumber(writeData) == false)
            {
                return Utility.MakeRetStr(PLCTestRetCode.wParamError
                    , receivedCMD);
            }

            // The value is sent as a single-byte buffer, narrowed the same way as the address.
            plcTestSever.CTWDataSet.EE_RW_OP_Buf = new byte[] { (byte)(Int32.Parse(writeData)) };

            retCode = plcTestSever.SelectPLC(receivedCMD
                , out recDevice);
            // Result_NG is passed through rather than ending the command, so it reaches the reply
            // for both reads and writes.
            if (retCode != PLCTestRetCode.Normal && retCode != PLCTestRetCode.Result_NG)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            if (eepromProcType == EEPromProcType.W)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD
                    , recDevice);
            }

            // For a read, the Value field is fetched again after SelectPLC; the reply carries the
            // byte the PLC exchange left in EE_RW_OP_Buf.
            PLCTestRetCode fetchRetCode = plcTestSever.StrData_Fetch(PLCTestCMDType.EE_RW
                , receivedCMD
                , DataName.Value, out writeData);

            if (fetchRetCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(fetchRetCode
                    , receivedCMD);
            }

            return Utility.MakeRetStr(retCode
                , receivedCMD
                , recDevice
                , Utility.MakeValueStr(DataName.Value, plcTestSever.CTWDataSet.EE_RW_OP_Buf[0]));
        }
    }
}
