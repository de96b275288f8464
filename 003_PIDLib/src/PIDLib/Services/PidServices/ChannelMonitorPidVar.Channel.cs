using System.Collections.Generic;
using System.Drawing;
using PIDLib.Devices.ModbusPeltaRo.Data;
using PIDLib.Devices.ModbusPeltaRo.Data.DataTypeParsers;
using Support.POUInfoNS;

namespace PIDLib.Services.PidServices
{
    /// <summary>
    /// The channel of one PID variable on the monitor: the variable, its colour (MDinfo), the PID it
    /// belongs to; as an IMValue it stands for the variable's value (Value).
    /// </summary>
    public partial class ChannelMonitorPidVar : IMValue
    {
        public ChannelMonitorPidVar()
        {
        }

        public ChannelMonitorPidVar(IMValue value, Color color = default) : this(new PidVar(value), color)
        {
        }

        public ChannelMonitorPidVar(PidVar pidVar, Color color = default)
        {
            PidVar = pidVar;
            Value = pidVar.Value;
            LineColor = color;
            MDinfo = new MonitorDataInfo { Color = color, DType = pidVar.InsEleMInfo.DType };
        }

        public PidVar PidVar { get; set; }

        public MonitorDataInfo MDinfo { get; set; }

        public string PidName { get; set; }

        IValueParser IMValue.Parser => Value.Parser;
        DataFormat IMValue.DataFormat => Value.DataFormat;
        Address IMValue.TokenAddr => Value.TokenAddr;
        bool IMValue.ReadOnly { get => Value.ReadOnly; set => Value.ReadOnly = value; }
        object IMValue.Value { get => Value.Value; set => Value.Value = value; }
        object IMValue.OnLineValue
        {
            get => Value.OnLineValue;
            set { Value.OnLineValue = value; PidVar?.OnPropertyChanged("OnLineValue"); }
        }
        object IMValue.DefaultValue { get => Value.DefaultValue; set => Value.DefaultValue = value; }
        string IMValue.VaildRemark { get => Value.VaildRemark; set => Value.VaildRemark = value; }
        object IMValue.MinValue { get => Value.MinValue; set => Value.MinValue = value; }
        object IMValue.MaxValue { get => Value.MaxValue; set => Value.MaxValue = value; }
        IEnumerable<MProperty> IMValue.GetModbusAttribute() => Value.GetModbusAttribute();
        ModbusPeltaRoDataType IMValue.propertyDataType => Value.propertyDataType;
        DataRange IMValue.dataRange => Value.dataRange;
        IEnumerable<EnumValue> IMValue.enums => Value.enums;
        void IMValue.AddListener(IFieldListener fieldListener, string propertyName) => Value.AddListener(fieldListener, propertyName);
        void IMValue.RemoveListener(IFieldListener listener, string propertyName) => Value.RemoveListener(listener, propertyName);
        void IMValue.ClearListeners() => Value.ClearListeners();
        string IMToken.Id => Value.Id;
        IMToken IMToken.Parent { get => Value.Parent; set => Value.Parent = value; }
        string IMToken.Describe { get => Value.Describe; set => Value.Describe = value; }
        string IMToken.DisplayName { get => Value.DisplayName; set => Value.DisplayName = value; }
        string IMToken.Name { get => Value.Name; set => Value.Name = value; }
        Address IMToken.StartAddress => Value.StartAddress;
        Address IMToken.EndAddress => Value.EndAddress;
        ushort IMToken.ShortAddress => Value.ShortAddress;
        IECBaseTypeEnum? IMToken.DataType { get => Value.DataType; set => Value.DataType = value; }
        IEnumerable<IMToken> IMToken.Tokens => Value.Tokens;
        IEnumerable<IMValue> IMToken.Values => new IMValue[] { this };
        IMToken IMToken.Copy() => new ChannelMonitorPidVar(PidVar, LineColor) { PidName = PidName };
        IEnumerable<string> IMToken.Paths => Value.Paths;
        string IMToken.Path => Value.Path;
        bool IMToken.Checked { get => Value.Checked; set => Value.Checked = value; }
    }
}
