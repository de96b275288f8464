using System;
using System.Collections.Generic;
using System.Linq;
using App.NetChannels;
using PIDLib.Devices;
using PIDLib.Devices.ModbusClients;
using PIDLib.Devices.ModbusPeltaRo.Data;
using PIDLib.Devices.ModbusPeltaRo.Data.DataTypeParsers;
using Support.InstInfoNS;
using Xunit;

namespace PeltaRo.Tests
{
    public class PIDLibPanelTests
    {
        /// <summary>A made-up PLC value: the validators' input in PIDLibTests.</summary>
        internal class Val : IMValue
        {
            public Val(InternalRegTypeEnum area, ushort offset, DataFormat format, object value = null)
            {
                TokenAddr = new Address { AreaType = area, Offset = offset };
                DataFormat = format;
                Value = value;
            }
            public DataFormat DataFormat { get; }
            public Address TokenAddr { get; }
            public IValueParser Parser => null;
            public object Value { get; set; }
            public object OnLineValue { get; set; }
            public IEnumerable<IMValue> Values { get { yield return this; } }
            public ModbusPeltaRoDataType propertyDataType { get; set; }
            public DataRange dataRange { get; set; }
            public List<EnumValue> Enums = new List<EnumValue>();
            public IEnumerable<EnumValue> enums => Enums;
            public bool ReadOnly { get; set; }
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
            public Address StartAddress => TokenAddr;
            public Address EndAddress => TokenAddr;
            public ushort ShortAddress => TokenAddr.Offset;
            public Support.POUInfoNS.IECBaseTypeEnum? DataType { get; set; }
            public IEnumerable<IMToken> Tokens => new IMToken[0];
            public IMToken Copy() => this;
            public IEnumerable<string> Paths => new string[0];
            public string Path => "";
            public bool Checked { get; set; }
        }

        [Fact]
        public void ModbusChannelWritesAndReadsBitsAndWordsOnThePlc()
        {
            using (var plc = new ModbusDevice.ModbusDevice())
            {
                var channel = new ModbusChannel(new ModbusTcpClient("127.0.0.1", plc.Port));
                ModbusDevices.ModbusValueToken Token(InternalRegTypeEnum area, ushort offset, ModbusDevices.DataType type, object value = null)
                {
                    var token = PIDLibTests.Reg(offset, type, area);
                    token.Value = value;
                    return token;
                }
                channel.Write(Token(InternalRegTypeEnum.M, 10, ModbusDevices.DataType.BIT, true),
                    Token(InternalRegTypeEnum.M, 12, ModbusDevices.DataType.BOOL, true),
                    Token(InternalRegTypeEnum.M, 11, ModbusDevices.DataType.BIT, false),
                    Token(InternalRegTypeEnum.D, 100, ModbusDevices.DataType.U16, (ushort)1234),
                    Token(InternalRegTypeEnum.D, 102, ModbusDevices.DataType.FLOAT, 1.5f));
                Assert.True(plc.Coil((byte)InternalRegTypeEnum.M, 10));
                Assert.False(plc.Coil((byte)InternalRegTypeEnum.M, 11));
                Assert.True(plc.Coil((byte)InternalRegTypeEnum.M, 12));
                Assert.Equal(1234, plc.Register((byte)InternalRegTypeEnum.D, 100));
                Assert.Equal(0x3FC0, plc.Register((byte)InternalRegTypeEnum.D, 103));
                Assert.Equal(0, plc.Register((byte)InternalRegTypeEnum.M, 100));

                var bit = Token(InternalRegTypeEnum.M, 12, ModbusDevices.DataType.BIT);
                var parsedBit = Token(InternalRegTypeEnum.M, 10, ModbusDevices.DataType.BIT, false);
                var word = Token(InternalRegTypeEnum.D, 100, ModbusDevices.DataType.U16);
                var sv = Token(InternalRegTypeEnum.D, 102, ModbusDevices.DataType.FLOAT);
                channel.Read(bit, parsedBit, word, sv);
                Assert.Equal(true, bit.Value);
                Assert.Equal(false, parsedBit.Value);
                Assert.Equal((ushort)1234, word.Value);
                Assert.Equal(1.5f, sv.Value);

                var task = new MonitorTask { IsClose = true, OnMonitor = t => { } };
                channel.Monitor(task);
                Assert.False(task.IsClose);
                channel.RemoveMonitor(task);
                Assert.True(task.IsClose);
                Assert.Null(task.OnMonitor);
            }
        }
        [Fact]
        public void CompositeTokenFindsChildrenAndCopiesTheTreeDeeply()
        {
            var leaf = new TokenModel.CompositeToken { Name = "a", Children = new List<IMToken>() };
            var root = new TokenModel.CompositeToken { Name = "pid", Describe = "loop", MTypeName = "PID", Children = new List<IMToken> { leaf } };
            leaf.Parent = root;
            Assert.Same(leaf, root.FindChild("a"));
            Assert.Same(leaf, root["a"]);
            Assert.Null(root.FindChild("b"));

            var copy = (TokenModel.CompositeToken)root.Copy();
            Assert.Equal("pid", copy.Name);
            Assert.Equal("loop", copy.Describe);
            Assert.Equal("PID", copy.MTypeName);
            var child = Assert.Single(copy.Children);
            Assert.NotSame(leaf, child);
            Assert.Equal("a", child.Name);
            Assert.Same(copy, child.Parent);
            Assert.Same(root, leaf.Parent);
        }
        [Fact]
        public void ModbusValueTokenNotifiesListenersAndListsItsModbusAttributes()
        {
            var value = new ModbusDevices.ModbusValueToken { Name = "SV", DataType = ModbusDevices.DataType.U16, ByteCount = "2" };
            value.Schema.EngineeringUnit = "3";
            var root = new TokenModel.CompositeToken { Children = new List<IMToken> { value } };
            Assert.Same(value, Assert.Single(root.Values));

            var seen = new List<string>();
            var listener = new FieldListener((f, name, o, n) => seen.Add(name + ":" + o + "->" + n));
            value.AddListener(listener, "Value");
            value.AddListener(listener, "Value");
            value.Value = (ushort)7;
            Assert.Equal(new[] { "Value:->7" }, seen);
            Assert.Equal((IMValue)value, Assert.Single(listener.Fields).Field);
            value.RemoveListener(listener, "Value");
            value.Value = (ushort)8;
            Assert.Single(seen);

            Assert.Equal(new[] { "IR370", "IR378", "IR382", "IR404", "IR406", "IR410", "IR412", "IR414", "IR444", "IR418", "IR422",
                "IR426", "IR430", "IR434", "IR438", "IR442", "IR446", "IR448", "IR450", "IR452" },
                value.GetModbusAttribute().Select(m => m.Address));
            var attrs = value.GetModbusAttribute().ToDictionary(m => m.Address);
            Assert.Equal("2", attrs["IR378"].StringValue);
            Assert.Equal("3", attrs["IR414"].StringValue);
            value.Schema.DataMode = ModbusDevices.DataMode.区域模式;
            Assert.Equal(25, value.GetModbusAttribute().Count());
        }
    }
}
