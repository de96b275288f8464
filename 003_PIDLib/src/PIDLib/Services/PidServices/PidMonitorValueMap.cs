/*
 * Serialisable description of one monitored PID value. It ties a variable name to a register type,
 * address position, short address and IEC data type, and adds chart settings for colour, axis and
 * visibility. Every property is written as an XML attribute, and absent attributes keep the
 * defaults below.
 */
using PIDLib.Devices.ModbusPeltaRo.Data;
using Support.InstInfoNS;
using Support.POUInfoNS;
using System.Xml.Serialization;

namespace PIDLib.Services.PidServices
{
    /// <summary>
    /// 一个Pid的参数的配置信息，存储值的和类型对于目标平台com 地址等和Pid参数的对应关系
    /// </summary>
    public class PidMonitorValueMap
    {
        [XmlAttribute(nameof(VarName))]
        public string VarName { set; get; } = "";

        [XmlAttribute(nameof(RegisterType))]
        public InternalRegTypeEnum RegisterType { set; get; } = InternalRegTypeEnum.None;

        [XmlAttribute(nameof(Postion))]
        public AddressPostion Postion { set; get; } = AddressPostion.CV;

        /// <summary>
        /// Defaults to address 8001 when the attribute is absent.
        /// </summary>
        [XmlAttribute(nameof(ShortAddress))]
        public ushort ShortAddress { set; get; } = 8001;
        [XmlAttribute(nameof(Visble))]
        public bool Visble { set; get; } = false;
        /// <summary>
        /// Kept as a hex colour string so it fits in an XML attribute. The default is "#0000FF".
        /// </summary>
        [XmlAttribute(nameof(LineColor))]
        public string LineColor { set; get; } = "#0000FF";
        [XmlAttribute(nameof(VarType))]
        public ChannelMonitorPidVarType VarType { set; get; } = ChannelMonitorPidVarType.ActiveValue;
        /// <summary>
        /// Index of the chart Y axis to plot on. The default 0 selects the first axis.
        /// </summary>
        [XmlAttribute(nameof(YAxis))]
        public int YAxis { set; get; } = 0;
        [XmlAttribute(nameof(DataType))]
        public IECBaseTypeEnum DataType { set; get; } = IECBaseTypeEnum.INT;
        [XmlAttribute(nameof(Describe))]
        public string Describe { set; get; } = "";
    }
}
