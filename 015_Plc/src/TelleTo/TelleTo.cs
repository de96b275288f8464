using System;
using System.Linq;

namespace TelleTo
{
    /// <summary>Commands of the PLC test station; the name is the first field of a command text.</summary>
    public enum PLCTestCMDType
    {
        On_Auto, S_DiscSensor, MemClear, FanLamp_Set, ReaderLamp_Set, TestPGMLamplSet, I, Test_Pass_Tape, ActVal,
        Get_ErrorWarnVal, B, EE_RW, TestErrChk, EE_ChkSum, Q, ReadyLamp_Set, StopLamp_Set
    }

    public enum PLCTestRetCode { Normal, wParamError, Result_NG, wCmdError }

    public enum PLCTestRecDeviceType { None, PLC1, PLC2 }

    public enum FanLampType { Off, On, Blink }

    public enum TestSetupType { Pass, Fail }

    public enum EEPromProcType { R, W }

    public enum DataName { Value, TestingErr, StatusBit, ST_Address, ED_Address, STEP1, ProcessingType, LoadingErr, Address }

    /// <summary>The values the test station hands to the PLC under test.</summary>
    public class CTWData
    {
        public byte SenSet { get; set; }
        public byte FanLampSet { get; set; }
        public byte ReaderLampSetVal { get; set; }
        public byte TestPGMLampSetVal { get; set; }
        public byte TestSetup { get; set; }
        public byte EE_ChkSum_Start_Address { get; set; }
        public byte EE_ChkSum_End_Address { get; set; }
        public byte EE_RW_Addr { get; set; }
        public byte ReadyLampSetVal { get; set; }
        public byte WriteSense { get; set; }
        public string Tr128xKS_LotBNo { get; set; }
        public string Match_CustomerInfo { get; set; }
        public byte[] EE_RW_OP_Buf { get; set; }
        public int StopLampSetChkVal { get; set; }
    }

    /// <summary>
    /// Command texts are "NAME,field=value,..."; replies are "NAME,RETCODE[,DEVICE][,value...]".
    /// </summary>
    public static class Utility
    {
        public static string CommandName(string cmd)
        {
            return (cmd ?? "").Split(',')[0].Trim();
        }

        public static string MakeRetStr(PLCTestRetCode ret, string cmd)
        {
            return CommandName(cmd) + "," + ret;
        }

        public static string MakeRetStr(PLCTestRetCode ret, string cmd, PLCTestRecDeviceType dev, params string[] values)
        {
            return string.Join(",", new[] { MakeRetStr(ret, cmd), dev.ToString() }.Concat(values));
        }

        public static string MakeValueStr(DataName name, int value)
        {
            return name + "=" + value;
        }

        public static string MakeValueStr1(DataName name, string value)
        {
            return name + "=" + value;
        }

        public static string MakeValueStr2(string name, int value)
        {
            return name + "=" + value;
        }

        /// <summary>The value of field name in the command text; null when it has none.</summary>
        public static string StrDataFetch(string cmd, DataName name)
        {
            return FieldValue(cmd, name.ToString());
        }

        public static string FieldValue(string cmd, string name)
        {
            foreach (var part in (cmd ?? "").Split(',').Skip(1))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim() == name)
                    return part.Substring(eq + 1).Trim();
            }
            return null;
        }

        public static bool IsNumber(string text)
        {
            return !string.IsNullOrEmpty(text) && text.All(char.IsDigit);
        }
    }

    /// <summary>
    /// The test station: it receives the commands, holds the data set and selects and drives the PLC.
    /// </summary>
    public interface IPLCTestServer
    {
        CTWData CTWDataSet { get; }
        int HardErrCode { get; }
        PLCTestRetCode SelectPLC(string cmd, out PLCTestRecDeviceType device);
        PLCTestRetCode Data_Fetch<T>(PLCTestCMDType type, string cmd, string name, out T value);
        PLCTestRetCode Data_Read(PLCTestCMDType type, string cmd, string name, out int value);
        PLCTestRetCode StrData_Fetch(PLCTestCMDType type, string cmd, DataName name, out string value);
        PLCTestRetCode Gram_Chk(string cmd, out TelleTo.ProtocolLayer.PLCTestGramChk result);
    }
}
