/*
 * Declares the public entry point for anonymous address handling: configuration, file input and
 * output, CRC and system-resource queries, address allocation and range checks. It holds a config,
 * an allocator, a formatter and a report store, but the constructor is empty, so all four stay
 * null and no method here calls into them. Each query returns a fixed value without reading its
 * arguments. Allocation always yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AnonAddress.Common;
using Support;
using Support.InstInfoNS;
using Support.POUInfoNS;

namespace AnonAddress.Core
{
    public class AnonAddrManager
    {
        #region private Members
        /// <summary>
        /// This field and the three below are only declared; nothing here assigns them, so they
        /// remain null.
        /// </summary>
        private AddressConfig.AnonConfigData _Config;
        private AddressAllocation.AddressAllocator analyser;
        private RegConfigReport.RegConfigFormatter generator;
        private ReportStore msgTranslator;
        #endregion
        /// <summary>
        /// The getRegSection argument is neither stored nor passed on to a new AnonConfigData.
        /// </summary>
        public AnonAddrManager(DefineDelegate.Func<List<DefineDelegate.RegSectionInfo>, InternalRegTypeEnum> getRegSection)
        {
        }

        /// <summary>
        /// Always reports the configuration as null or empty.
        /// </summary>
        public bool AnonConfigIsNullOrEmpty
        {
            get
            {
                return true;
            }
        }

        #region POUManager 事件
        /// <summary>
        /// Empty handler; Refresh below likewise ignores sender and e.
        /// </summary>
        public void AonoCfg_Changed(IECPOUSenderEnum sender, ModifyEventArgs e)
        {
        }

        /// <summary>
        /// ST代码保存后的处理
        /// </summary>
        public void Refresh(IECPOUSenderEnum sender, ModifyEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// 刷新DLL配置信息，暂时不用
        /// </summary>
        public void RefreshDLLConfig()
        {
        }

        /// <summary>
        /// 从文件中加载数据
        /// </summary>
        /// <param name="path">文件名</param>
        public bool ReadFromFile(string path, ModelVersionInfo.ModelInfoID uid)
        {
            // Reports success without opening path or checking uid.
            return true;
        }

        /// <summary>
        /// 写到特定的文件中
        /// </summary>
        public bool WriteToFile(string path)
        {
           // Reports success without writing anything to path.
           return true;
        }

        public void ShowForm(Dictionary<string, List<string>> regUsed)
        {
        }

        #region CRC
        /// <summary>
        /// Reports success while giving a null CRC string, register number 0 and type X, so callers
        /// must handle the null string.
        /// </summary>
        public bool GetCRCInfo(List<VarDataInfo> gVars, out string CRCString, out int regNum, out InternalRegTypeEnum regType)
        {
            CRCString = null;
            regNum = 0;
            regType = InternalRegTypeEnum.X;
            return true;
        }
        #endregion

        #region 系统资源初始化
        /// <summary>
        /// 系统资源初始化需要的寄存器
        /// </summary>
        /// <returns>寄存器序号和类型</returns>
        public bool GetSysResInitInfo(out int regNum, out InternalRegTypeEnum regType)
        {
            // Reports success with register number 0 and type X, the same pair GetCRCInfo returns.
            regNum = 0;
            regType = InternalRegTypeEnum.X;
            return true;
        }
        #endregion

        #region 地址分配
        /// <summary>
        /// 分配地址，建议从第一个地址开始依次分配
        /// </summary>
        /// <param name="varInfos">需要分配的变量列表</param>
        /// <param name="allocatResult">分配的结果列表</param>
        public void AllocateAddr(List<AnonVarInfoStruct> varInfos, out List<AnonVarAddrInfoStruct> allocatResult)
        {
            // Assigned before any check, so callers always get a non-null list, even when varInfos
            // is null.
            allocatResult = new List<AnonVarAddrInfoStruct>();

            // Null or empty input returns here with the empty list. Non-empty input reaches the
            // end too, so three variables in still gives a count of 0.
            if (varInfos == null || varInfos.Count < 1)
                return;
        }
        #endregion

        #region 辅助
        public List<string> GetAssignRegLst()
        {
            // Returns null, not an empty list.
            return null;
        }
        #endregion

        #region 真正的验证
        public bool CheckHDNone()
        {
            return true;
        }

        /// <summary>
        /// 本索引到索引是否满足在可编辑地址中的条件
        /// </summary>
        /// <param name="startMap">起始地址</param>
        /// <param name="endMap">结束地址</param>
        public bool CheckIsInAnon(DataMapInfo startMap, DataMapInfo endMap)
        {
            // Accepts any pair of maps, including reversed or null ones.
            return true;
        }

        /// <summary>
        /// 查找某个寄存器类型任意组存在于可编辑地址中
        /// </summary>
        /// <param name="regType">寄存器类型</param>
        /// <param name="iStart">本索引</param>
        /// <param name="iEnd">索引</param>
        /// <param name="iNewStart">新的起始索引</param>
        public bool CheckAnyGroupInAnon(InternalRegTypeEnum regType, int iStart, int iEnd, ref int iNewStart)
        {
            // Reports success but leaves iNewStart unchanged. AnonConfigData.TryAllocateRange, by
            // contrast, returns false for the same arguments.
            return true;
        }

        /// <summary>
        /// 检测查找范围是否在某个寄存器类型的允许范围内
        /// </summary>
        /// <param name="regType">寄存器类型</param>
        /// <param name="iStart">本索引</param>
        /// <param name="iCount">组数</param>
        public bool CheckInSection(InternalRegTypeEnum regType, int iStart, int iCount)
        {
            return true;
        }

        /// <summary>
        /// 检测查找范围是否在某个寄存器类型的允许范围内，如果不在，则按范围取最大，传出最大值
        /// </summary>
        /// <param name="regType">寄存器类型</param>
        /// <param name="iStart">本索引</param>
        /// <param name="iCount">组数</param>
        /// <param name="iNewCount">变长的组数</param>
        public bool CheckInSectionAndMax(InternalRegTypeEnum regType, int iStart, int iCount, ref int iNewCount)
        {
            // Reports success without changing iNewCount, so the caller's count is kept.
            return true;
        }

        /// <summary>
        /// 计算所有寄存器配置区域是否在当前变量的可编辑方位内
        /// </summary>
        public bool CheckConfigInZone()
        {
            // Always false, so the configured areas are never reported as inside the editable
            // zone.
            return false;

        }
        #endregion
    }
}
