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
using Xunit;

namespace PeltaRo.Tests
{
    public class PIDLibTests
    {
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
        class Field : IMValue
        {
            public ModbusPeltaRoDataType propertyDataType { get; set; }
            public DataRange dataRange { get; set; } = new DataRange();
            public List<EnumValue> Enums = new List<EnumValue>();
            public IEnumerable<EnumValue> enums => Enums;
            public IValueParser Parser => null;
            public DataFormat DataFormat => DataFormat.Register;
            public Address TokenAddr => null;
            public bool ReadOnly { get; set; }
            public object Value { get; set; }
            public object OnLineValue { get; set; }
            public object DefaultValue { get; set; }
            public string VaildRemark { get; set; }
            public object MinValue { get; set; }
            public object MaxValue { get; set; }
            public IEnumerable<MProperty> GetModbusAttribute() => new MProperty[0];
            public void AddListener(IFieldListener fieldListener, string propertyName = null) { }
            public void RemoveListener(IFieldListener listener, string propertyName = null) { }
            public void ClearListeners() { }
            public string Id => "";
            public IMToken Parent { get; set; }
            public string Describe { get; set; }
            public string DisplayName { get; set; }
            public string Name { get; set; }
            public Address StartAddress => null;
            public Address EndAddress => null;
            public ushort ShortAddress => 0;
            public Support.POUInfoNS.IECBaseTypeEnum? DataType { get; set; }
            public IEnumerable<IMToken> Tokens => new IMToken[0];
            public IEnumerable<IMValue> Values => new IMValue[0];
            public IMToken Copy() => this;
            public IEnumerable<string> Paths => new string[0];
            public string Path => "";
            public bool Checked { get; set; }
        }

        [Fact]
        public void ValidatorChainChecksRangesEnumsAndTypes()
        {
            var chain = new ValidatorChain(new IVaild[] { new AcceptAllValidator(), new VaildDataRange() });
            var range = new Field { dataRange = new DataRange { Min = 0, Max = 100 } };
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

            var f = new Field { propertyDataType = ModbusPeltaRoDataType.Float };
            Assert.True(chain.Validate(null, f, "1", ref val, out msg));
            Assert.Equal(0x3F800000u, val);
            Assert.False(chain.Validate(null, f, "", ref val, out msg));
            Assert.Equal("浮点数转换失败", msg);

            var text = new Field { propertyDataType = ModbusPeltaRoDataType.String };
            Assert.True(chain.Validate(null, text, "abc", ref val, out msg));
            Assert.Equal("abc", val);
        }
    }
}
