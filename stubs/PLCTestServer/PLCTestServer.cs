// Stand-in for the PLC test station server: receives command texts, fetches their fields, keeps the data set, records the selected PLC and reads the PLC's values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Plc.Commands;
using TelleTo;
using TelleTo.ProtocolLayer;

namespace PLCTestServer
{
    public class PLCTestServer : IPLCTestServer
    {
        readonly PlcCommandDispatcher dispatcher = new PlcCommandDispatcher();

        public CTWData CTWDataSet { get; } = new CTWData();
        public int HardErrCode { get; set; }

        /// <summary>The PLC on the station and the commands it was selected for.</summary>
        public PLCTestRecDeviceType Device = PLCTestRecDeviceType.PLC1;
        public readonly List<string> Selections = new List<string>();

        /// <summary>Values the PLC holds, read by Data_Read; ErrCode its check routine reports.</summary>
        public readonly Dictionary<string, int> PlcValues = new Dictionary<string, int>();
        public int GramErrCode;
        public int GramChecks;

        /// <summary>The PLC's EEPROM, which EE_RW reads into or writes from EE_RW_OP_Buf.</summary>
        public readonly byte[] Eeprom = new byte[256];

        /// <summary>Receives one command and gives back the reply.</summary>
        public string Receive(string cmd)
        {
            return dispatcher.Dispatch(cmd, this);
        }

        public PLCTestRetCode SelectPLC(string cmd, out PLCTestRecDeviceType device)
        {
            Selections.Add(cmd);
            device = Device;
            if (Device != PLCTestRecDeviceType.None && Utility.CommandName(cmd) == "EE_RW")
            {
                if (Utility.StrDataFetch(cmd, DataName.ProcessingType) == "R")
                    CTWDataSet.EE_RW_OP_Buf[0] = Eeprom[CTWDataSet.EE_RW_Addr];
                else
                    Eeprom[CTWDataSet.EE_RW_Addr] = CTWDataSet.EE_RW_OP_Buf[0];
            }
            return Device == PLCTestRecDeviceType.None ? PLCTestRetCode.Result_NG : PLCTestRetCode.Normal;
        }

        public PLCTestRetCode Data_Fetch<T>(PLCTestCMDType type, string cmd, string name, out T value)
        {
            value = default(T);
            string text = Utility.FieldValue(cmd, name);
            if (text == null) return PLCTestRetCode.wParamError;
            try
            {
                value = typeof(T) == typeof(bool) && (text == "0" || text == "1")
                    ? (T)(object)(text == "1")
                    : (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(text);
                return PLCTestRetCode.Normal;
            }
            catch (Exception)
            {
                return PLCTestRetCode.wParamError;
            }
        }

        public PLCTestRetCode Data_Read(PLCTestCMDType type, string cmd, string name, out int value)
        {
            return PlcValues.TryGetValue(name, out value) ? PLCTestRetCode.Normal : PLCTestRetCode.Result_NG;
        }

        public PLCTestRetCode StrData_Fetch(PLCTestCMDType type, string cmd, DataName name, out string value)
        {
            value = Utility.StrDataFetch(cmd, name);
            return value == null ? PLCTestRetCode.wParamError : PLCTestRetCode.Normal;
        }

        public PLCTestRetCode Gram_Chk(string cmd, out PLCTestGramChk result)
        {
            GramChecks++;
            result = new PLCTestGramChk { ErrCode = GramErrCode };
            return PLCTestRetCode.Normal;
        }
    }
}
