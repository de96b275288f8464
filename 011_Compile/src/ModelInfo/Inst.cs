using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Support.InstInfoNS;

namespace Compile.ModelInfo
{
    /// <summary>
    /// 指令信息
    /// </summary>
    [Serializable]
    public class Inst
    {
        /// <summary>
        /// 代表指令说明哪三个字段是否都存在
        /// </summary>
        public InstPermitType InstPermit;
        /// <summary>
        /// 指令名称
        /// </summary>
        public string InstName;
        public ushort InstCode;
        /// <summary>
        /// 中间代码名称
        /// </summary>
        public string InterInstName;
        public int InstClass;

        /// <summary>
        /// 操作符类型
        /// </summary>
        public OperatorClassEnum OperatorClass;
        /// <summary>
        /// 指令类型
        /// </summary>
        public InstTypeEnum InstType;
        /// <summary>
        /// 输入类型
        /// </summary>
        public InputTypeEnum InputType;
        public TriggerTypeEnum TriggerType;
        public byte ConditionNum;
        public byte IsHTG;

        /// <summary>
        /// 该指令的操作数
        /// </summary>
        public List<Operand> Operands;
    }

    /// <summary>
    /// 操作数信息
    /// </summary>
    [Serializable]
    public class Operand
    {
        public byte DataUnit;
        public byte ConstType;
        public byte LabelType;
        /// <summary>
        /// Read and written under the XML element name OperandInfo, not OperandInfos; renaming the
        /// field does not change the file format.
        /// </summary>
        [XmlElement("OperandInfo")]
        public OperandInfo OperandInfos;
    }

    /// <summary>
    /// 对操作数的说明
    /// </summary>
    [Serializable]
    public class OperandInfo
    {
        /// <summary>
        /// 可接受的操作数类型
        /// </summary>
        public List<OperandTypeEnum> OperTypes;
        /// <summary>
        /// 支持的位类型
        /// </summary>
        public List<InternalRegTypeEnum> BitTypes;
        /// <summary>
        /// 支持的字类型
        /// </summary>
        public List<InternalRegTypeEnum> WordTypes;
    }


}
