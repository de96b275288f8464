using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Support.InstInfoNS;

namespace Compile.ModelInfo
{
    /// <summary>
    /// 寄存器信息
    /// </summary>
    public class RegInfo
    {
        /// <summary>
        /// 内部名称
        /// </summary>
        public string InterRegName;
        /// <summary>
        /// 显示名称
        /// </summary>
        public string RegName;
        /// <summary>
        /// 寄存器类型
        /// </summary>
        public int RegType;
        /// <summary>
        /// 0 表示字   1表示位
        /// </summary>
        public int IsBit;
        /// <summary>
        /// 进位单位
        /// </summary>
        public int CarryUnit;

        /// <summary>
        /// 不连续的范围的信息
        /// </summary>
        [XmlElement("RegRange")]
        public List<RegRange> RegRanges;

        /// <summary>
        /// 将用户编号转为内部编号
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public int ToInternalNum(string num)
        {
            // Returns 0 for any input, including null or text that is not a number.
            return 0;
        }
    }

    /// <summary>
    /// 某寄存器支持的范围
    /// </summary>
    public class RegRange
    {
        /// <summary>
        /// One contiguous range of register numbers; several entries describe a register with gaps.
        /// </summary>
        public int Min;
        public int Max;
    }

    /// <summary>
    /// 描述某指令的各操作数支持的寄存器类型
    /// </summary>
    public class InstLimits
    {
        /// <summary>
        /// 指令名称
        /// </summary>
        public string InstName;

        /// <summary>
        /// 用下标标识对应的操作数，从0开始，每条指令的操作数出现的顺序
        /// </summary>
        public List<InstLimitInfo> OperandLimits;
    }

    /// <summary>
    /// 指令的某个操作数的硬件资源的限制
    /// </summary>
    public class InstLimitInfo
    {
        /// <summary>
        /// Zero-based position of the operand in the instruction, in order of appearance.
        /// </summary>
        public int Index;//操作数下标
        public List<HardResInfo> HardRes;

        /// <summary>
        /// Finds the first entry whose operand name matches, ignoring case; false when there are no
        /// entries or no match.
        /// </summary>
        internal bool TryGetValue(string operand, out HardResInfo info)
        {
            info = null;
            // A null or empty list means no hardware limit is recorded for this operand.
            if (this.HardRes == null || this.HardRes.Count == 0)
            {
                return false;
            }
            foreach (HardResInfo i in this.HardRes)
            {
                // Entries are checked in order, so with duplicate names that differ only in case
                // the first one wins. An entry with a null Operand throws here.
                if (i.Operand.Equals(operand, StringComparison.OrdinalIgnoreCase))//备注：大小写无关
                {
                    info = i;
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// 操作数支持的硬件资源
    /// </summary>
    public class HardResInfo
    {
        /// <summary>
        /// 操作数名称
        /// </summary>
        public string Operand;
        /// <summary>
        /// 映射到的物理地址
        /// </summary>
        public string MapRes;
        /// <summary>
        /// 支持的硬件资源
        /// </summary>
        public List<string> ActRes;
    }
}
