using System.Diagnostics;
using Plc.Commands.Config;
using Plc.Commands.Reset;
using TelleTo;
using Xunit;

namespace PeltaRo.Tests
{
    public class PlcTests
    {
        static PLCTestServer.PLCTestServer Station()
        {
            return new PLCTestServer.PLCTestServer();
        }

        [Fact]
        public void ParameterSetCommandsStoreTheValueAndSelectThePlc()
        {
            var s = Station();
            Assert.Equal("S_DiscSensor,Normal,PLC1", s.Receive("S_DiscSensor,SenSet=260"));
            Assert.Equal(4, s.CTWDataSet.SenSet);
            Assert.Single(s.Selections);

            Assert.Equal("FanLamp_Set,Normal,PLC1", s.Receive("FanLamp_Set,fanLampType=Blink"));
            Assert.Equal((byte)FanLampType.Blink, s.CTWDataSet.FanLampSet);
            s.Receive("ReaderLamp_Set,ReaderLampSetVal=3");
            s.Receive("TestPGMLamplSet,TestPGMLampSetVal=5");
            s.Receive("ReadyLamp_Set,ReadyLampSetVal=6");
            s.Receive("StopLamp_Set,stopLampChkVal=true");
            Assert.Equal((3, 5, 6, 1), (s.CTWDataSet.ReaderLampSetVal, s.CTWDataSet.TestPGMLampSetVal, s.CTWDataSet.ReadyLampSetVal, s.CTWDataSet.StopLampSetChkVal));

            // Test_Pass_Tape stores without selecting the PLC.
            int selections = s.Selections.Count;
            Assert.Equal("Test_Pass_Tape,Normal", s.Receive("Test_Pass_Tape,testSetupType=Fail"));
            Assert.Equal((byte)TestSetupType.Fail, s.CTWDataSet.TestSetup);
            Assert.Equal(selections, s.Selections.Count);

            Assert.Equal("TestErrChk,Normal,PLC1", s.Receive("TestErrChk,LoadingErr=L1,TestingErr=T2"));
            Assert.Equal(("L1", "T2"), (s.CTWDataSet.Tr128xKS_LotBNo, s.CTWDataSet.Match_CustomerInfo));
        }

        [Fact]
        public void FailedFetchRepliesItsErrorAndStoresNothing()
        {
            var s = Station();
            s.CTWDataSet.SenSet = 9;
            Assert.Equal("S_DiscSensor,wParamError", new PlcConfigCommandHandler().HandleCMD("S_DiscSensor,SenSet=x", s));
            Assert.Equal(9, s.CTWDataSet.SenSet);
            Assert.Empty(s.Selections);

            s.Device = PLCTestRecDeviceType.None;
            Assert.Equal("ReadyLamp_Set,Result_NG", s.Receive("ReadyLamp_Set,ReadyLampSetVal=6"));
        }

        [Fact]
        public void StatusQueriesReplyWithTheCheckResult()
        {
            var s = Station();
            Assert.Equal("On_Auto,Normal,PLC1", s.Receive("On_Auto"));
            s.GramErrCode = 7;
            Assert.Equal("Q,Normal,PLC1,7", s.Receive("Q"));
            Assert.Equal("ActVal,Normal,PLC1,7", s.Receive("ActVal,STEP1=S9"));
            Assert.Equal("S9", s.CTWDataSet.Tr128xKS_LotBNo);
            s.HardErrCode = 12;
            s.Device = PLCTestRecDeviceType.None;
            Assert.Equal("Get_ErrorWarnVal,Normal,None,12", s.Receive("Get_ErrorWarnVal"));
        }

        [Fact]
        public void MemClearRetriesTheCheckWhileItReportsBusy()
        {
            var s = Station();
            s.GramErrCode = 1;
            var sw = Stopwatch.StartNew();
            Assert.Equal("MemClear,Normal,PLC1,1", s.Receive("MemClear"));
            Assert.Equal(4, s.GramChecks);
            Assert.InRange(sw.ElapsedMilliseconds, 250, 3000);

            s.GramErrCode = 0;
            s.GramChecks = 0;
            Assert.Equal("MemClear,Normal,PLC1,0", s.Receive("MemClear"));
            Assert.Equal(1, s.GramChecks);
        }

        [Fact]
        public void RegisterReadBackCommandsReplyWithPlcValues()
        {
            var s = Station();
            s.PlcValues["W_COUNT"] = 7;
            s.PlcValues["STATUS_BIT"] = 1;
            Assert.Equal("I,Normal,PLC1,W_COUNT=7,StatusBit=1", s.Receive("I"));
            Assert.Equal("B,Normal,PLC1,W_COUNT=7", s.Receive("B,writeSense=258"));
            Assert.Equal(2, s.CTWDataSet.WriteSense);

            s.PlcValues.Remove("STATUS_BIT");
            Assert.Equal("I,Result_NG,PLC1", s.Receive("I"));
        }

        [Fact]
        public void EepromCommandsSetAddressesAndValue()
        {
            var s = Station();
            Assert.Equal("EE_RW,Normal,PLC1", s.Receive("EE_RW,ProcessingType=W,Address=300,Value=257"));
            Assert.Equal(44, s.CTWDataSet.EE_RW_Addr);
            Assert.Equal(new byte[] { 1 }, s.CTWDataSet.EE_RW_OP_Buf);
            Assert.Equal("EE_RW,Normal,PLC1,Value=0", s.Receive("EE_RW,ProcessingType=R,Address=1,Value=5"));
            // A read replies with the byte read from the EEPROM, not the Value sent.
            Assert.Equal("EE_RW,Normal,PLC1,Value=1", s.Receive("EE_RW,ProcessingType=R,Address=44,Value=9"));
            Assert.Equal("EE_RW,wParamError", new PlcResetCommandHandler().HandleCMD("EE_RW,ProcessingType=X,Address=1,Value=5", s));
            Assert.Equal("EE_RW,wParamError", s.Receive("EE_RW,ProcessingType=W,Address=1,Value=-5"));

            Assert.Equal("EE_ChkSum,Normal,PLC1,Value=AB", s.Receive("EE_ChkSum,ST_Address=16,ED_Address=260,Value=AB"));
            Assert.Equal((16, 4), (s.CTWDataSet.EE_ChkSum_Start_Address, s.CTWDataSet.EE_ChkSum_End_Address));
            Assert.Throws<System.FormatException>(() => s.Receive("EE_ChkSum,ST_Address=x,ED_Address=1,Value=0"));
        }

        [Fact]
        public void EepromReadRepliesAFailedPlcSelection()
        {
            var s = Station();
            s.Device = PLCTestRecDeviceType.None;
            Assert.Equal("EE_RW,Result_NG,None,Value=5", s.Receive("EE_RW,ProcessingType=R,Address=1,Value=5"));
        }

        [Fact]
        public void DispatcherRejectsUnknownCommands()
        {
            Assert.Equal("Nope,wCmdError", Station().Receive("Nope,a=1"));
        }
    }
}
