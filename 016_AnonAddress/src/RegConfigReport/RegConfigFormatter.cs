/*
 * Declares a formatter that takes a config and a global variable list and would produce CRC text.
 * Each builder and lookup returns null, and the variable split returns null for both output lists.
 * The sorted item lookup is the one exception: it returns a new empty list. Callers therefore
 * receive null strings and cannot enumerate the split results.
 */
using System.Collections.Generic;
using System.Text;
using AnonAddress.Common;
using AddressConfig;
using AnonAddress.Datas;
using Support;
using Support.POUInfoNS;

namespace RegConfigReport
{
    /// <summary>
    /// 代码生成类，主要负责生成配置内存、系统资源内存、CRC内存到程序相应的POU中
    /// </summary>
    internal class RegConfigFormatter
    {
        /// <summary>
        /// Returns null for any config and variable list.
        /// </summary>
        public string BuildCrcInfo(AnonConfigData config, List<VarDataInfo> gVars)
        {
            return null;
        }

        /// <summary>
        /// 遍历变量表，获取CRC变量列表、引用地址变量列表
        /// </summary>
        /// <param name="gVars"></param>
        /// <param name="crcLst"></param>
        /// <param name="refAddrLst"></param>
        private void SplitVars(List<VarDataInfo> gVars, out List<VarDataInfo> crcLst, out List<VarDataInfo> refAddrLst)
        {
            // Both outputs are null, not empty, so callers must check them before iterating.
            crcLst=null;
            refAddrLst=null;
        }

        /// <summary>
        /// 查询第一个CRC寄存器的起始位置
        /// </summary>
        private string GetFirstCrcStart(List<VarDataInfo> crcLst)
        {
            return null;
        }

        /// <summary>
        /// Appends nothing to builder and does not read dataInfo or name.
        /// </summary>
        private void AppendDataInfo(DataInfo dataInfo, string name, StringBuilder builder)
        {
        }

        /// <summary>
        /// 计算配置内存的大小
        /// </summary>
        private string GetConfigMemSize(AnonConfigData config)
        {
            return null;
        }

        /// <summary>
        /// 获取配置项列表，并按从小到大排序
        /// </summary>
        private List<AnonRegCfgItem> GetSortedCfgItems(AnonConfigData config)
        {
            // Unlike the other helpers, this returns an empty list rather than null, so it can be
            // enumerated safely with zero items.
            return new List<AnonRegCfgItem>();
        }

        private string BuildCrcCode(List<VarDataInfo> vars)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any list; BuildCrcCode above does the same.
        /// </summary>
        private string BuildRefAddrCode(List<VarDataInfo> vars)
        {
            return null;
        }


    }
}
