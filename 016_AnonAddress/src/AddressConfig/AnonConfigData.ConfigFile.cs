/*
 * Holds the import, model-query, conversion and range-lookup half of the configuration class. None
 * of these methods reads or writes the fields declared in the other half. Each query returns a
 * constant: support and file reads succeed, register names are never found, and range lookups
 * report success with empty or zero data. Range allocation is the one lookup that fails.
 */
using System.Collections.Generic;
using AnonAddress.Common;
using AnonAddress.Datas;
using Support;
using Support.InstInfoNS;
using Support.POUInfoNS;

namespace AddressConfig
{
    internal partial class AnonConfigData
    {
        #region 导入导出
        private void ImportAnonAddr(List<RegAnonAddr> lstAnonAddr)
        {
        }

        public bool ReadConfigFile(string path, ModelVersionInfo.ModelInfoID uid)
        {
            return true;
        }
        #endregion

        #region 服务器信息管理
        public bool IsModelSupported(ModelVersionInfo.ModelInfoID uid)
        {
            return true;
        }

        public bool HasRegName(string regName)
        {
            return false;
        }

        /// <summary>
        /// Builds the config item by passing the address record to the AnonRegCfgItem constructor;
        /// any copying happens in that constructor.
        /// </summary>
        private void ToCfgItem(RegAnonAddr rra, out AnonRegCfgItem rci)
        {
            rci = new AnonRegCfgItem(rra);
        }

        /// <summary>
        /// Returns a new, empty RegAnonAddr whatever rci holds, so converting a record to an item
        /// and back does not return the original data.
        /// </summary>
        private RegAnonAddr ToRegAnonAddr(AnonRegCfgItem rci)
        {
            return new RegAnonAddr();
        }

        public void SetModel(ModelVersionInfo.ModelInfoID uid)
        {
        }
        #endregion

        /// <summary>
        /// 寄存器可用范围计算后的配置
        /// </summary>
        public void UpdateItems(List<AnonRegCfgItem> rctLst, bool isAdd)
        {
        }
        /// <summary>
        /// Returns null rather than an empty list, so callers must check before enumerating;
        /// GetSavedItems behaves the same.
        /// </summary>
        public List<AnonRegCfgItem> GetActiveItems()
        {
            return null;
        }
        public List<AnonRegCfgItem> GetSavedItems()
        {
            return null;
        }

        #region 外部访问类
        /// <summary>
        /// Reports success with an empty list, so a caller that loops over the ranges after a true
        /// result runs zero iterations.
        /// </summary>
        public bool TryGetRanges(InternalRegTypeEnum regType, out List<RegCfgRange> lstCfgRnage)
        {
            lstCfgRnage = new List<RegCfgRange>();
            return true;
        }

        /// <summary>
        /// Reports success with register number 0 and type X; TryGetDefaultRegInfo below returns
        /// the same values.
        /// </summary>
        public bool TryGetSectionInfo(out int regNum, out InternalRegTypeEnum regType)
        {
            regNum = 0;
            regType = InternalRegTypeEnum.X;
            return true;
        }

        public bool TryGetDefaultRegInfo(out int regNum, out InternalRegTypeEnum regType)
        {
            regNum = 0;
            regType = InternalRegTypeEnum.X;
            return true;
        }

        public bool IsMapRangeValid(DataMapInfo startMap, DataMapInfo endMap)
        {
            return true;
        }

        /// <summary>
        /// Returns false and leaves iNewStart unchanged, so callers keep their original start
        /// index.
        /// </summary>
        public bool TryAllocateRange(InternalRegTypeEnum regType, int iStart, int iEnd, ref int iNewStart)
        {
            return false;
        }
        #endregion
    }
}
