using System.IO;
using System.Linq;
using System.Xml.Serialization;
using PIDLib.Commons;
using PIDLib.Devices.ModbusPeltaRo.Data;
using PIDLib.Services.PidServices;
using Support.InstInfoNS;
using PIDLib.Controls.Bindings;
using PIDLib.Controls.Bindings.Vailds;
using PIDLib.Devices.ModbusPeltaRo.Data.DataTypeParsers;
using PidEvents;
using ValidationRules;
using System.Collections.Generic;
using PeltaRo.XDPLC.Plugins.Utility;
using Xunit;

namespace PeltaRo.Tests
{
    public class PIDLibTests
    {
        internal static ModbusDevices.ModbusValueToken Reg(ushort offset, ModbusDevices.DataType type = ModbusDevices.DataType.U16, InternalRegTypeEnum area = InternalRegTypeEnum.D)
        {
            return new ModbusDevices.ModbusValueToken { StartAddress = new Address { AreaType = area, Offset = offset }, DataType = type };
        }

        static TokenModel.CompositeToken Obj(params IMToken[] children)
        {
            return new TokenModel.CompositeToken { Children = children.ToList() };
        }

        static RegMonitorInfo Read(string name, short word)
        {
            return new RegMonitorInfo { RegName = name, DataType = DataType.INT, WordCount = 1, Value = System.BitConverter.GetBytes(word) };
        }

        [Fact]
        public void PidRegistersGoToThePollerAndReadValuesComeBackIntoTheModel()
        {
            var kp = Reg(100);
            var sv = Reg(200, ModbusDevices.DataType.FLOAT);
            sv.OnLineValue = (ushort)0xFFFF;
            var output = Reg(300);
            var state = Reg(400, ModbusDevices.DataType.FLOAT);
            var model = new PidModel(Obj(kp), Obj(state), Obj(sv), Obj(output), null);
            IRegComm comm = new RegCommPidConfig(model);
            var plc = new Dictionary<string, short> { ["D100"] = 7, ["D200"] = 1, ["D201"] = 5, ["D300"] = -2, ["D400"] = 3, ["D401"] = 4 };

            // the host poller: gather, read the PLC's registers asked for, hand the values back
            List<RegMonitorInfo> regs = comm.GatherRegs();
            Assert.Equal(new[] { "D100", "D200", "D201", "D300", "D400" }, regs.Select(r => r.RegName));
            Assert.All(regs, r => Assert.Equal(1, r.WordCount));
            Assert.Equal(new byte[] { 0, 0 }, regs[1].Value);
            Assert.Equal(new byte[] { 0xFF, 0xFF }, regs[2].Value);
            Assert.True(comm.IsMonitor);
            var read = regs.Select(r => Read(r.RegName, plc[r.RegName])).ToList();
            comm.PutMoniVals(read);

            var config = (BaseCommPidConfig)comm;
            Assert.Same(read, config.GetLastRegMonotorInfoList());
            Assert.True(config.UpdateMoniVals());
            Assert.Equal(7, kp.OnLineValue);
            Assert.Equal((ushort)5, sv.OnLineValue);        // the two-word SV keeps its second word
            Assert.Equal(-2, output.OnLineValue);
            Assert.Null(state.OnLineValue);                 // no word yet: asked as one register, so not updated
        }

        [Fact]
        public void PidMonitorSnapshotIsIgnoredWhenUnloadedOrTwoZeroWords()
        {
            var kp = Reg(100);
            var pv = Reg(200, ModbusDevices.DataType.FLOAT);
            var output = Reg(300);
            var model = new PidModel(Obj(), Obj(), Obj(pv), Obj(output), null);
            var config = new RegCommPidConfig(model);
            Assert.False(config.UpdateMoniVals());          // nothing put yet

            config.PutMoniVals(new List<RegMonitorInfo> { Read("D200", 0), Read("D201", 0), Read("D300", 9) });
            Assert.False(config.UpdateMoniVals());
            Assert.Null(output.OnLineValue);                // stopped before it

            config.PutMoniVals(new List<RegMonitorInfo> { Read("D300", 9) });
            model.MaybeLoaded = false;
            Assert.False(config.UpdateMoniVals());
            Assert.Null(output.OnLineValue);
        }

        [Fact]
        public void PidModelListsItsPartsAndColoursItsMonitorChannels()
        {
            var cfg = Reg(100);
            var outp = Reg(300);
            var inSame = Reg(300);
            var inOther = Reg(201);
            var dbg = Reg(400, ModbusDevices.DataType.FLOAT);
            outp.Checked = inSame.Checked = true;
            var model = new PidModel(Obj(cfg), Obj(dbg), Obj(inSame, inOther), Obj(outp), null) { Name = "PID1" };
            Assert.Equal(new IMValue[] { cfg, inSame, inOther, outp, dbg }, model.GetMValueList());
            Assert.Equal(new IMToken[] { cfg, inSame, inOther, outp, dbg }, model.GetMTokenList());
            Assert.Equal(4, model.GetMonitorStateValues().Count(v => (int)v.Value == 0));

            var tree = DataSystem.OperationDataManager.theOnly().MonitorViewInfo.MonitorTreeView.ChannelMonitorList;
            tree.AddRange(Enumerable.Range(0, 20).Select(i => new ChannelMonitorPidVar()));
            try
            {
                List<ChannelMonitorPidVar> vars = model.GetMonitorPidVars();
                Assert.Equal(new IMValue[] { outp, inOther, dbg }, vars.Select(v => v.PidVar.Value));   // inSame: same register as outp
                Assert.Equal(new[] { "Output", "Input", "Debug" }, vars.Select(v => v.PidVar.SourceVarName));
                Assert.All(vars, v => Assert.Equal(System.Drawing.Color.Blue, v.MDinfo.ToColor()));   // 20 % 19 colours

                List<IMValue> curves = model.GetMonitorPidValues().ToList();
                Assert.Equal(3, curves.Count);
                ((IMValue)curves[0]).OnLineValue = (ushort)3;
                Assert.Equal((ushort)3, outp.OnLineValue);
            }
            finally
            {
                tree.Clear();
            }
        }

        [Fact]
        public void MonitorDrawsAVariableChosenInTreeAndTableOnce()
        {
            var outp = Reg(300);
            var inp = Reg(201);
            var model = new PidModel(Obj(), Obj(), Obj(inp), Obj(outp), null) { Name = "PID1" };
            var monitor = DataSystem.OperationDataManager.theOnly().MonitorViewInfo;
            monitor.MonitorTreeView.NowChannelMonitorList.Add(new ChannelMonitorPidVar(Reg(500), System.Drawing.Color.Red));
            try
            {
                monitor.MonitorDataTable.NowChannelMonitorList.Add(new ChannelMonitorPidVar(model.GetMonitorPidVars()[0].PidVar, System.Drawing.Color.Red));
                List<IMValue> curves = model.GetMonitorPidValues().ToList();
                Assert.Equal(new IMValue[] { outp, inp }, curves.Select(c => ((ChannelMonitorPidVar)c).PidVar.Value));
            }
            finally
            {
                monitor.MonitorTreeView.NowChannelMonitorList.Clear();
                monitor.MonitorDataTable.NowChannelMonitorList.Clear();
            }
        }

        public interface IPidThing { }
        public interface IPidOther { }
        public class PidThing : IPidThing, IPidOther { }

        [Fact]
        public void ServiceBuilderBuildsRegisteredServices()
        {
            Assert.Null(ServiceBuilder.Build<System.IDisposable>());

            ServiceBuilder.RegisterType<IPidThing, PidThing>();
            Assert.NotSame(ServiceBuilder.Build<IPidThing>(), ServiceBuilder.Build<IPidThing>());

            ServiceBuilder.RegisterSingleton<IPidThing, PidThing>();
            Assert.Same(ServiceBuilder.Build<IPidThing>(), ServiceBuilder.Build<IPidThing>());

            var given = new PidThing();
            ServiceBuilder.RegisterInstance<IPidOther, PidThing>(given);
            Assert.Same(given, ServiceBuilder.Build<IPidOther>());
            ServiceBuilder.RegisterConstruct<IPidOther>(() => null);
            Assert.Null(ServiceBuilder.Build<IPidOther>());
        }

        [Fact]
        public void PidSaveModelRoundTripsThroughXml()
        {
            var data = new PidModuleSaveData();
            var pid = new PidMapModel { VarName = "PID1", MillisecondsTimeout = 20 };
            pid.PidConfig.Add(new PidValueMap { VarName = "Kp", Value = "1.5", Checked = false });
            pid.ManualValues.Add(new PidMonitorValueMap { VarName = "PV", ShortAddress = 100 });
            data.PidList.Add(pid);

            var xs = new XmlSerializer(typeof(PidModuleSaveData));
            var sw = new StringWriter();
            xs.Serialize(sw, data);
            var back = (PidModuleSaveData)xs.Deserialize(new StringReader(sw.ToString()));

            PidMapModel p = Assert.Single(back.PidList);
            Assert.Equal("PID1", p.VarName);
            Assert.Equal(20, p.MillisecondsTimeout);
            Assert.Equal("1.5", p.PidConfig[0].Value);
            Assert.False(p.PidConfig[0].Checked);
            PidMonitorValueMap m = Assert.Single(p.ManualValues);
            Assert.Equal(100, m.ShortAddress);
            Assert.Equal(AddressPostion.CV, m.Postion);
            Assert.Equal(ChannelMonitorPidVarType.ActiveValue, m.VarType);
            Assert.Equal(InternalRegTypeEnum.None, m.RegisterType);
            Assert.Equal("#0000FF", m.LineColor);
        }

        [Fact]
        public void MonitorChannelKeepsTrendPointsUpToItsLimit()
        {
            var ch = new ChannelMonitorPidVar();
            Assert.Equal(0.0, ch.OnLineValue);
            for (int i = 0; i < 77716; i++) ch.AddPoint(i, i * 2);
            Assert.Equal(77714, ch.Points.Count);
            Assert.Equal(2.0, ch.Points[0].X);
            Assert.Equal(77714.0 * 2, ch.OnLineValue);

            ch.Clear();
            ch.AddRange(Enumerable.Range(0, 20000).Select(i => new ZedGraph.PointPair(i, 1)));
            Assert.Equal(10000, ch.Points.Count);
        }
    
        /// <summary>A value of made-up settings (input of the validators).</summary>
        static PIDLibPanelTests.Val Setting(DataRange range, ModbusPeltaRoDataType type = default(ModbusPeltaRoDataType))
        {
            return new PIDLibPanelTests.Val(InternalRegTypeEnum.D, 0, DataFormat.Register) { dataRange = range, propertyDataType = type };
        }

        [Fact]
        public void ValidatorChainChecksRangesEnumsAndTypes()
        {
            var chain = new ValidatorChain(new IVaild[] { new AcceptAllValidator(), new VaildDataRange() });
            var range = Setting(new DataRange { Min = 0, Max = 100 });
            object val = null;
            Assert.True(chain.Validate(null, range, "100", ref val, out string msg));
            Assert.Equal(100, val);
            Assert.False(chain.Validate(null, range, "101", ref val, out msg));
            Assert.Equal("输入数过高", msg);
            Assert.False(chain.Validate(null, range, "-1", ref val, out msg));
            Assert.Equal("输入数过低", msg);
            Assert.False(chain.Validate(null, range, "x", ref val, out msg));
            Assert.Equal("输入的整数无法转换", msg);

            range.Enums.Add(new EnumValue { Name = "Auto", Value = 1 });
            Assert.False(chain.Validate(null, range, "2", ref val, out msg));
            Assert.Equal("无效参数:2", msg);
            Assert.True(chain.Validate(null, range, "1", ref val, out msg));

            var f = Setting(new DataRange(), ModbusPeltaRoDataType.Float);
            Assert.True(chain.Validate(null, f, "1", ref val, out msg));
            Assert.Equal(0x3F800000u, val);
            Assert.False(chain.Validate(null, f, "", ref val, out msg));
            Assert.Equal("浮点数转换失败", msg);

            var text = Setting(new DataRange(), ModbusPeltaRoDataType.String);
            Assert.True(chain.Validate(null, text, "abc", ref val, out msg));
            Assert.Equal("abc", val);
        }
    }
}
