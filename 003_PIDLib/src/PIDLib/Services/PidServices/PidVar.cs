using System.ComponentModel;
using System.Drawing;
using PIDLib.Devices.ModbusPeltaRo.Data;
using Support.POUInfoNS;

namespace PIDLib.Services.PidServices
{
    /// <summary>A variable of a PID model offered to the monitor: one value of its input, output or debug object.</summary>
    public class PidVar : INotifyPropertyChanged
    {
        public PidVar(IMValue value)
        {
            Value = value;
            InsEleMInfo = new MonitorDataInfo { DType = value.DataType };
        }

        public IMValue Value { get; }

        /// <summary>The register (offset) of the value.</summary>
        public int Index => Value.TokenAddr.Offset;

        public MonitorDataInfo InsEleMInfo { get; set; }

        public bool IsInUse => Value.Checked;

        public string SourceVarName { get; set; }

        public int BitLength => Value.Parser.RegisterLength * 16;

        public event PropertyChangedEventHandler PropertyChanged;

        internal void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>How a variable is drawn on the monitor: its line colour and data type.</summary>
    public class MonitorDataInfo
    {
        public Color Color { get; set; }

        public IECBaseTypeEnum? DType { get; set; }

        public Color ToColor()
        {
            return Color;
        }

        /// <summary>The colour as #rrggbbaa (black: #000000ff).</summary>
        public override string ToString()
        {
            return string.Format("#{0:x2}{1:x2}{2:x2}{3:x2}", Color.R, Color.G, Color.B, Color.A);
        }
    }
}
