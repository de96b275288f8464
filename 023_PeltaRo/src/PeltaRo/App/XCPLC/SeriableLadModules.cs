/*
 * Holds a serializable, versioned set of ladder module records, with the CurVersion constant
 * alongside a per-instance Version field and the LadModuleInfos list. The save, restore and load
 * methods each return the zero value of ErrCodeEnum, and loading hands back a fresh empty list.
 */
using System;
using System.Collections.Generic;
using PeltaRo.App.WinForms;
using PeltaRo.App.Common;
using System.Windows;

namespace PeltaRo.App.XCPLC
{
    [Serializable]
    /// <summary>
    /// 保存信息 版本控制
    /// </summary>
    public struct SeriableLadModules
    {
        public const int CurVersion = 1;
        /// <summary>
        /// As a struct field this is 0 until it is set, not CurVersion.
        /// </summary>
        public int Version;
        /// <summary>
        /// This is null in a default-constructed struct until it is assigned.
        /// </summary>
        public List<LadModuleInfo> LadModuleInfos;

        /// <summary>
        /// 还原指令
        /// </summary>
        internal ErrCodeEnum SaveModulesToStore(
            string sCmdCode, List<LadderOperands.LadderOperand> lLadMain,
            SeriableLadNodes_InstList.LadderLoadOptions insList, Boolean bSendRPC)
        {
            return default(ErrCodeEnum);
        }

        /// <summary>
        /// 保存指令
        /// </summary>
        internal ErrCodeEnum SaveModuleInfos(string chFile, List<LadModuleInfo> LadModList)
        {
            return default(ErrCodeEnum);
        }

        /// <summary>
        /// 通讯专用
        /// </summary>
        internal ErrCodeEnum LoadModuleInfos(string chFile, out List<LadModuleInfo> LadModList)
        {
            // The out list is a new empty list, so callers can enumerate it without a null check.
            LadModList = new List<LadModuleInfo>();
            return default(ErrCodeEnum);
        }

        /// <summary>
        /// 根据ladderEdit类导出LadModuleInfo类（保存指令还是用复制粘贴）
        /// </summary>
        internal static LadModuleInfo CreateModuleInfo(
            LadderOperands.LadderOperand ladm, SeriableLadNodes_InstList.LadderLoadOptions insList, Boolean bSendRPC)
        {
                // This always returns the empty module info for any ladm.
                return default;
        }
    }
}
