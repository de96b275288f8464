/*
 * Represents one Modbus value as a token that holds a current, default and on-line value, and
 * pushes changes of Value to field listeners registered by name. Listener bindings live in a
 * private list of listener/name pairs, and AddListener also registers the token back on the
 * listener. The start address comes from an optional factory before the stored address. A parser
 * built on demand from DataType, ByteCount and Schema formats values, and GetModbusAttribute
 * lazily turns the data type and schema into a sequence of register/value entries.
 */
using PIDLib.Devices.ModbusPeltaRo.Data.DataTypeParsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using PIDLib.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using PIDLib.Commons;
using Support.Net;
using PIDLib.Commons.Packet;
using PIDLib.Controls;
using PIDLib.Devices.ModbusPeltaRo.Data;
using FieldBindings;
using TokenModel;

namespace ModbusDevices
{
    internal partial class ModbusValueToken : TokenBase, IMValue
    {
        public ModbusValueToken(IMToken source)
            : base(source)
        {
        }

        public ModbusValueToken()
        {
        }

        private object minValue;
        private object maxValue;
        /// <summary>
        /// Each binding pairs a listener (Item1) with a property name (Item2). That pair is the
        /// unit for de-duplication and removal, so one listener can appear once per name.
        /// </summary>
        private readonly List<FieldBinding> listeners = new List<FieldBinding>();
        /// <summary>
        /// When set and returning a non-null address, this takes precedence over the stored
        /// startAddress in the StartAddress getter.
        /// </summary>
        private PIDLib.Linq.Func<Address> startAddressFactory;
        private string vaildRemark;
        private object currentValue;
        private object defaultValue;
        private object onLineValue;

        public PIDLib.Linq.Func<Address> GetStartAddressFactory()
        {
            return startAddressFactory;
        }

        public void SetStartAddressFactory(PIDLib.Linq.Func<Address> factory)
        {
            startAddressFactory = factory;
        }

        public object Value
        {
            get { return currentValue; }
            // The value is swapped before notifying, so listeners that read the token see the new
            // value. The listener query is copied with ToList because GetListeners enumerates the
            // live list lazily, and a listener that adds or removes bindings in its callback would
            // otherwise change the list mid-enumeration. Bindings added with a null name are not
            // notified here, only those named "Value".
            set
            {
                var oldValue = currentValue;
                currentValue = value;
                foreach (var listener in GetListeners("Value").ToList())
                {
                    NotifyFieldChanged(listener, "Value", oldValue, value);
                }
            }
        }

        public string VaildRemark
        {
            get { return vaildRemark; }
            set { vaildRemark = value; }
        }

        public object DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        public object OnLineValue
        {
            get { return onLineValue; }
            set { onLineValue = value; }
        }

        private void NotifyFieldChanged(IFieldListener listener, string name, object oldValue, object newValue)
        {
            listener.PropertyChanged(this, name, oldValue, newValue);
        }

        public object MinValue
        {
            get { return minValue; }
            set { minValue = value; }
        }

        public object MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }

        private Address startAddress = null;
        public override Address StartAddress
        {
            // The factory result wins whenever the factory exists and returns non-null. For
            // example, with no factory, or with a factory that returns null, the address stored by
            // the setter is returned. Setting the property does not clear the factory, so a set
            // value stays hidden while the factory yields an address.
            get { return startAddressFactory?.Invoke() ?? startAddress; }
            set { startAddress = value; }
        }

        public override IMToken Copy()
        {
            var token = new ModbusValueToken();
            // CopyProperties fills the base-level state, and the three value fields are then
            // assigned directly. The copy starts with its own empty listener list, so existing
            // listeners are not bound to it.
            CopyProperties(token);
            token.currentValue = currentValue;
            token.defaultValue = defaultValue;
            token.onLineValue = onLineValue;
            return token;
        }

        public override string ToString()
        {
            return string.Format("值({0})", currentValue);
        }
        #region 认识值
        [XmlIgnore]
        public IValueParser Parser
        {
            get
            {
                // A new parser is built on every read from the current DataType, ByteCount and
                // Schema, so it reflects later changes to those properties.
                return PIDLib.Devices.ModbusPeltaRo.Data.DataTypeParsers.Parser.Create(DataType, ByteCount, Schema);
            }
        }

        private string FormatValue(object value)
        {
            // A null value returns null without building a parser.
            if (value != null)
            {
                return Parser.ToString(value);
            }
            else
            {
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Nothing below runs until the sequence is enumerated, including the service lookup and
        /// byte.Parse, so exceptions surface during enumeration. Each entry pairs an input-register
        /// address with a data type name and a text value, and IR370 with the numeric DataType
        /// always comes first.
        /// </summary>
        public IEnumerable<MProperty> GetModbusAttribute()
        {
            var mainService = ServiceBuilder.Build<PIDLib.Services.IPouSystemService>();

            yield return new MProperty { Address = "IR370", DataType = DataType.U16.ToString(), StringValue = ((ushort)DataType).ToString() };
            // ByteCount's text is split on dots, and each data type picks pieces by index. For
            // example, the text "8.2.1" gives infos = {"8","2","1"}. FLOAT and R4 then emit
            // IR376="1", IR374="2" and IR378="8", while ASCII emits only IR372="8". Asking for a
            // piece the text lacks throws IndexOutOfRangeException during enumeration.
            string[] infos = ByteCount.ToString().Split('.');
            switch (DataType)
            {
                case DataType.ASCII:
                    yield return new MProperty { Address = "IR372", DataType = DataType.U16.ToString(), StringValue = (infos[0]).ToString() };
                    break;
                case DataType.BIN:
                    yield return new MProperty { Address = "IR374", DataType = DataType.U16.ToString(), StringValue = (infos[1]).ToString() };
                    yield return new MProperty { Address = "IR378", DataType = DataType.U16.ToString(), StringValue = (infos[0]).ToString() };
                    break;
                // BIT, BOOL, DATE, DEC and any type not listed add no ByteCount entries and go
                // straight to the schema entries.
                case DataType.BIT:
                    break;
                case DataType.BOOL:
                    break;
                case DataType.DATE:
                    break;
                case DataType.DEC:
                    break;
                case DataType.E:
                    yield return new MProperty { Address = "IR372", DataType = DataType.U16.ToString(), StringValue = (infos[0]).ToString() };
                    break;
                case DataType.EN:
                    yield return new MProperty { Address = "IR372", DataType = DataType.U16.ToString(), StringValue = (infos[0]).ToString() };
                    break;
                case DataType.FLOAT:
                    yield return new MProperty { Address = "IR376", DataType = DataType.U16.ToString(), StringValue = (infos[2]).ToString() };
                    yield return new MProperty { Address = "IR374", DataType = DataType.U16.ToString(), StringValue = (infos[1]).ToString() };
                    yield return new MProperty { Address = "IR378", DataType = DataType.U16.ToString(), StringValue = (infos[0]).ToString() };
                    break;
                case DataType.GB2312:
                    yield return new MProperty { Address = "IR372", DataType = DataType.U16.ToString(), StringValue = (infos[0]).ToString() };
                    break;
                case DataType.HEX:
                    yield return new MProperty { Address = "IR374", DataType = DataType.U16.ToString(), StringValue = (infos[1]).ToString() };
                    yield return new MProperty { Address = "IR378", DataType = DataType.U16.ToString(), StringValue = (infos[0]).ToString() };
                    break;
                case DataType.HEXB:
                    yield return new MProperty { Address = "IR372", DataType = DataType.U16.ToString(), StringValue = (infos[0]).ToString() };
                    break;
                case DataType.OCT:
                    yield return new MProperty { Address = "IR374", DataType = DataType.U16.ToString(), StringValue = (infos[1]).ToString() };
                    yield return new MProperty { Address = "IR378", DataType = DataType.U16.ToString(), StringValue = (infos[0]).ToString() };
                    break;
                case DataType.OCTB:
                    yield return new MProperty { Address = "IR372", DataType = DataType.U16.ToString(), StringValue = (infos[0]).ToString() };
                    break;
                case DataType.R4:
                    yield return new MProperty { Address = "IR376", DataType = DataType.U16.ToString(), StringValue = (infos[2]).ToString() };
                    yield return new MProperty { Address = "IR374", DataType = DataType.U16.ToString(), StringValue = (infos[1]).ToString() };
                    yield return new MProperty { Address = "IR378", DataType = DataType.U16.ToString(), StringValue = (infos[0]).ToString() };
                    break;
                case DataType.U16:
                    yield return new MProperty { Address = "IR378", DataType = DataType.U16.ToString(), StringValue = (infos[0]).ToString() };
                    break;
                default:
                    break;
            }
            // Schema entries follow for every data type, starting with the data mode as a number.
            yield return new MProperty { Address = "IR382", DataType = DataType.U16.ToString(), StringValue = ((ushort)Schema.DataMode).ToString() };
            // Only 区域模式 adds the five R4 entries IR384 to IR400. Other modes go straight from
            // IR382 to IR404.
            if (Schema.DataMode == DataMode.区域模式)
            {
                yield return new MProperty { Address = "IR384", DataType = DataType.R4.ToString(), StringValue = (Schema.BilogorithmParameter).ToString() };
                yield return new MProperty { Address = "IR388", DataType = DataType.R4.ToString(), StringValue = (Schema.MinEngineeringValue).ToString() };
                yield return new MProperty { Address = "IR392", DataType = DataType.R4.ToString(), StringValue = (Schema.MaxEngineeringValue).ToString() };
                yield return new MProperty { Address = "IR396", DataType = DataType.R4.ToString(), StringValue = (Schema.MaxLCValue).ToString() };
                yield return new MProperty { Address = "IR400", DataType = DataType.R4.ToString(), StringValue = (Schema.MinLCValue).ToString() };
            }
            yield return new MProperty { Address = "IR404", DataType = DataType.U16.ToString(), StringValue = ((ushort)Schema.DataLength).ToString() };
            yield return new MProperty { Address = "IR406", DataType = DataType.U16.ToString(), StringValue = ((ushort)Schema.RadixPosition).ToString() };
            yield return new MProperty { Address = "IR410", DataType = DataType.R4.ToString(), StringValue = (Schema.RatioCoefficient).ToString() };
            yield return new MProperty { Address = "IR412", DataType = DataType.R4.ToString(), StringValue = (Schema.BiasValue).ToString() };
            // byte.Parse needs EngineeringUnit to be numeric text from 0 to 255. Otherwise a
            // FormatException or OverflowException is thrown while enumerating, and no later
            // entries are produced.
            yield return new MProperty { Address = "IR414", DataType = DataType.U16.ToString(), StringValue = (byte.Parse(Schema.EngineeringUnit)).ToString() };
            // IR444, IR422 and IR426 carry no StringValue, so it stays at the MProperty default.
            // Entries come out in yield order, not sorted by address, so IR444 precedes IR418.
            yield return new MProperty { Address = "IR444", DataType = DataType.U16.ToString() };
            // MinEngineeringValue and MaxEngineeringValue appear here at IR418 and IR430 for every
            // data mode. In 区域模式 they also appear at IR388 and IR392.
            yield return new MProperty { Address = "IR418", DataType = DataType.R4.ToString(), StringValue = (Schema.MinEngineeringValue).ToString() };
            yield return new MProperty { Address = "IR422", DataType = DataType.R4.ToString() };
            yield return new MProperty { Address = "IR426", DataType = DataType.R4.ToString() };
            yield return new MProperty { Address = "IR430", DataType = DataType.R4.ToString(), StringValue = (Schema.MaxEngineeringValue).ToString() };
            yield return new MProperty { Address = "IR434", DataType = DataType.R4.ToString(), StringValue = (Schema.WarningMin).ToString() };
            yield return new MProperty { Address = "IR438", DataType = DataType.R4.ToString(), StringValue = (Schema.WarningMax).ToString() };
            yield return new MProperty { Address = "IR442", DataType = DataType.R4.ToString(), StringValue = (Schema.AlarmDeadArea).ToString() };
            yield return new MProperty { Address = "IR446", DataType = DataType.U16.ToString(), StringValue = ((ushort)Schema.MaxLCAlarmCtrlState).ToString() };
            yield return new MProperty { Address = "IR448", DataType = DataType.U16.ToString(), StringValue = ((ushort)Schema.MinLCAlarmCtrlState).ToString() };
            yield return new MProperty { Address = "IR450", DataType = DataType.U16.ToString(), StringValue = ((ushort)Schema.WarningMaxAlarmCtrlState).ToString() };
            yield return new MProperty { Address = "IR452", DataType = DataType.U16.ToString(), StringValue = ((ushort)Schema.WarningMinAlarmCtrlState).ToString() };
        }
        #region IPropertiesData 成员
        [XmlIgnore]
        public override IEnumerable<IMValue> Values
        {
            get
            {
                // The token is a leaf: it exposes itself as its only value and has no child
                // tokens.
                yield return this;
            }
        }

        [XmlIgnore]
        public override IEnumerable<IMToken> Tokens
        {
            get
            {
                yield break;
            }
        }
        #endregion

        #region 认识事件
        /// <summary>
        /// Always reports true. Assignments are accepted and discarded.
        /// </summary>
        public bool ReadOnly
        {
            get { return true; }
            set { }
        }

        public void RemoveListener(IFieldListener listener, string name = null)
        {
            // Matching uses both the listener and the name, so a binding with the same listener
            // under a different name, or under null, stays. Only the local binding is dropped, and
            // the listener itself is not called.
            if (listeners.Any(m => m.Item1 == listener && m.Item2 == name))
            {
                listeners.RemoveAll(m => m.Item1 == listener && m.Item2 == name);
            }
        }

        public void ClearListeners()
        {
            listeners.Clear();
        }

        public IEnumerable<IFieldListener> GetListeners(string name)
        {
            // Returns a lazy query over the live list, so the result reflects bindings added or
            // removed before it is enumerated. A null name returns the bindings registered without
            // a name.
            var ret = listeners.Where(m => m.Item2 == name).Select(m => m.Item1);
            return ret;
        }

        public void AddListener(IFieldListener listener, string name = null)
        {
            // A repeated listener/name pair returns early, so the listener's own AddListener is
            // not called a second time. Otherwise the binding is stored before the listener is
            // told, so the token side is already complete when the listener's callback runs.
            if (listeners.Any(m => m.Item1 == listener && m.Item2 == name))
            {
                return;
            }
            listeners.Add(new FieldBinding(listener, name));
            listener.AddListener(this, name);
        }


        #endregion
    }
}
