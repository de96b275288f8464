using System.Collections.Generic;
using System.Xml;

namespace EthercatParamsConfig.Common
{
    #region 公用数据结构

    /// <summary>
    /// 用于XML序列化
    /// </summary>
    public class NCFuncShedule
    {
        /// <summary>
        /// 非循环寄存器定义
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("Registers")]
        [System.Xml.Serialization.XmlArray("General")]
        public List<Common.Registers> Registers;

        /// <summary>
        /// 调试与控制定义
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("Func")]
        [System.Xml.Serialization.XmlArray("DebugAndControl")]
        public List<Common.Func> Func;

        /// <summary>
        /// 参数定义
        /// </summary>
        [System.Xml.Serialization.XmlElement("Parameters")]
        public List<Common.Parameters> Parameters;

        /// <summary>
        /// 报警代码
        /// </summary>
        [System.Xml.Serialization.XmlElement("AlarmInfo")]
        public List<Common.AlarmInfo> AlarmInfo;
    }

    /// <summary>
    /// 功能定义
    /// </summary>
    public class Func
    {
        /// <summary>
        /// 功能名称，英文简写，以英文”_”分割
        /// </summary>
        public string Name;

        /// <summary>
        /// 枚举名称
        /// </summary>
        public string EnumName;

        /// <summary>
        /// 正整数:以“/”分割代表多PDO文件的索引(从1开始);负整数：非低0xA2xx寄存器的索引;空字符串：没有关联
        /// </summary>
        public string Reg;

        /// <summary>
        /// Bit或整体数据
        /// </summary>
        public string Type;

        /// <summary>
        ///  偏移地址;本地寄存器索引=Func<BR/>寄存器索引+偏移地址
        /// </summary>
        public int Offset;

        /// <summary>
        /// 功能名称
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string ActualName
        {
            // Returns Name as it is; it may be null when the XML element is missing.
            get { return this.Name; }
        }
    }

    /// <summary>
    /// 寄存器定义
    /// </summary>
    public class Registers
    {
        /// <summary>
        /// 寄存器名称，以英文”_”分割
        /// </summary>
        public string Name;

        /// <summary>
        /// 枚举名称
        /// </summary>
        public string EnumName;

        /// <summary>
        /// 4位十六进制数
        /// </summary>
        public string Reg;

        /// <summary>
        /// Bit或整体数据
        /// </summary>
        public string Type;

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit;

        /// <summary>
        /// 获取实际的名称
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string ActualName
        {
            get { return this.Name; }
        }
    }

    /// <summary>
    /// 参数类别定义
    /// </summary>
    public class Parameters
    {
        /// <summary>
        /// 类别名称
        /// </summary>
        public string Name;

        /// <summary>
        /// 可读可写:RW; 只读 :R
        ///空:RW;
        /// </summary>
        public string Access;

        /// <summary>
        /// 子参数
        /// </summary>
        [System.Xml.Serialization.XmlArray("SubItems")]
        [System.Xml.Serialization.XmlArrayItem("ParameterInfo")]
        public List<Common.ParameterInfo> ParameterInfo;

        /// <summary>
        /// 类别名称
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string ActualName
        {
            // A category with no Name shows a placeholder so tree and list displays never get null
            // text.
            get { return this.Name ?? "<--TODO-->"; }
        }
    }

    /// <summary>
    /// 参数定义
    /// </summary>
    public class ParameterInfo
    {
        /// <summary>
        /// 参数名称
        /// </summary>
        public string Name;

        /// <summary>
        /// 分配的寄存器;16位
        /// </summary>
        public string Reg;

        /// <summary>
        /// 值类型
        /// </summary>
        public string Type;

        /// <summary>
        /// 保存后的FLASH偏移地址
        /// </summary>
        public int Offset;

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit;

        /// <summary>
        /// 描述
        /// </summary>
        public string Info;

        /// <summary>
        /// 参数名称
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string ActualName
        {
            // Same as Name; no fallback when it is null.
            get { return this.Name; }
        }

        /// <summary>
        /// 描述
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string ActualInfo
        {
            // Same as Info; null when the XML has no description.
            get { return this.Info; }
        }
    }

    /// <summary>
    /// 用户报警代码定义
    /// </summary>
    public class AlarmInfo
    {
        /// <summary>
        /// 值
        /// </summary>
        public int Value;

        /// <summary>
        /// 注释
        /// </summary>
        public string Comment;

        /// <summary>
        /// 获取实际的注释
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string ActualComment
        {
            // Same as Comment; null when the XML has no comment.
            get { return this.Comment; }
        }
    }

    /// <summary>
    /// 通用的参数节点(如果没有子节点，认为是最后一级节点)
    /// </summary>
    public class ParameterNode
    {
        /// <summary>
        /// 节点信息
        /// </summary>
        public ParameterNodeInfo Info;

        /// <summary>
        /// 父节点
        /// </summary>
        public ParameterNode Parent;

        /// <summary>
        /// 子节点集合
        /// </summary>
        public List<ParameterNode> Childs;
    }

    /// <summary>
    /// 参数项(结尾节点)
    /// </summary>
    public class ParameterNodeInfo
    {
        /// <summary>
        /// 参数名称
        /// </summary>
        public string Name;

        /// <summary>
        /// 离线值
        /// </summary>
        public string OffilneValue;

        /// <summary>
        /// 在线值
        /// </summary>
        public string OnlineValue;

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit;

        /// <summary>
        /// 显示的信息
        /// </summary>
        public string Info;

        /// <summary>
        /// 源说明：可写，只读，功能等
        /// </summary>
        public string Type;

        /// <summary>
        /// 寄存器
        /// </summary>
        public string Reg;

        /// <summary>
        /// 是否锁定寄存器地址
        /// </summary>
        public bool IsFix;

        /// <summary>
        /// 偏移地址
        /// </summary>
        public int Offset;

        /// <summary>
        /// 参数名称
        /// </summary>
        internal string ResolveDisplayName()
        {
            // Display name is Name unchanged; callers must handle null.
            return this.Name;
        }

        /// <summary>
        /// 描述
        /// </summary>
        internal string ResolveDisplayInfo()
        {
            // Display info is Info unchanged; callers must handle null.
            return this.Info;
        }

        /// <summary>
        /// 是否勾选
        /// </summary>
        public bool Checked;
    }
    #endregion
}
