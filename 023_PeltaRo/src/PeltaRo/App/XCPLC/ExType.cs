using System.Xml.Serialization;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// 拓展IO类型
    /// </summary>
    public enum ExType
    {
        /// <summary>
        /// 输入
        /// </summary>
        [XmlEnum(Name = "Input")]
        Input,
        /// <summary>
        /// 输出
        /// </summary>
        [XmlEnum(Name = "Output")]
        Output,
        /// <summary>
        /// 状态
        /// </summary>
        [XmlEnum(Name = "Status")]
        Status,
        /// <summary>
        /// 轴数
        /// </summary>
        [XmlEnum(Name = "AxisNum")]
        AxisNum,
        /// <summary>
        /// 输入输出
        /// </summary>
        [XmlEnum(Name = "InOut")]
        InOut,
        /// <summary>
        /// 线圈
        /// </summary>
        [XmlEnum(Name = "Elec")]
        Elec
    }
}
