/*
 * Declares the state half of the configuration class. It holds a resolver delegate, an active and
 * a saved list of config items, change and validity flags, and the public list of configurable
 * items. The constructor and every init and refresh method have empty bodies. Nothing here assigns
 * these fields, so the list fields stay null and the flags stay false after construction.
 */
using System;
using System.Collections.Generic;
using AnonAddress.Common;
using AnonAddress.Datas;
using Support;
using Support.InstInfoNS;

namespace AddressConfig
{
    internal partial class AnonConfigData
    {
        /// <summary>
        /// Takes the same delegate type as the constructor parameter, but the constructor does not
        /// copy its argument here.
        /// </summary>
        public DefineDelegate.Func<List<DefineDelegate.RegSectionInfo>, InternalRegTypeEnum> RegSectionResolver;
        private List<AnonRegCfgItem> _anon;
        private List<AnonRegCfgItem> _savedItems;

        public bool HasChanges;
        public bool IsConfigValid;
        /// <summary>
        /// 所有可配置寄存器类型，及对应的起始组数和数量
        /// </summary>
        public List<AnonRegCfgItem> AnonConfigItems;
        /// <summary>
        /// 构造
        /// </summary>
        public AnonConfigData(DefineDelegate.Func<List<DefineDelegate.RegSectionInfo>, InternalRegTypeEnum> getRegSection)
        {
        }

        #region 初始化配置
        private void Init_AnonConfig()
        {
        }

        private void Init_AllReg()
        {
        }

        private void Init_Config_Neaten()
        {
        }
        #endregion

        #region 刷新可配置内存
        /// <summary>
        /// Ignores both the flag and the address list; nothing is applied to the item lists.
        /// </summary>
        public void ApplyAnonAddresses(bool b, List<RegAnonAddr> lst)
        {
        }

        /// <summary>
        /// 不考虑硬件限制，计算出硬件支持的区域
        /// </summary>
        private void Refresh_SpecialReg()
        {
        }

        private void Refresh_Conflict(List<RegAnonAddr> lstConfigedRegAddr)
        {
        }
        #endregion
    }
}
