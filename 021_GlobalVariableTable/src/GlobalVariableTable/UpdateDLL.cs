/*
 * Builds the static array of global variable descriptions for export. UpdateGlbVarsInfo takes the
 * variables from the table manager and loads the user types into a shared helper. It then runs the
 * system-struct check, merges pending variables and turns each variable into an export entry. The
 * array is empty from the static constructor on, and it is reset to empty when there are no
 * variables or when any step throws.
 */
using GlobalVariableTable.Serial;
using Support.POUInfoNS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace GlobalVariableTable
{
    /// <summary>
    /// 更新组态软件的DLL出口文件
    /// </summary>
    public partial class UpdateDLL
    {
        /// <summary>
        /// There is one helper for the whole class, and its type list is replaced on every update.
        /// </summary>
        private static TypeInfoHelper typeInfoHelper = new TypeInfoHelper();

        [MethodImpl(MethodImplOptions.NoInlining)]
        static UpdateDLL()
        {
            // This starts the export as an empty array, so it is never null before the first
            // update.
            gl_varInfos = new Dll_GVLInfoStruct[0];
        }

        #region 实例 更新全局变量信息

        /// <summary>
        /// 更新全局变量信息到DLL内部
        /// </summary>
        /// <param name="gvtModule">全局变量表组件对象</param>
        /// <param name="typeModule">类型管理组件对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateGlbVarsInfo(GlobalVarTableManager gvtModule, TypeSystem.TypeInfoNS.UserTypeManager typeModule)
        {
            try
            {
                List<VarDataInfo> vlist = gvtModule.GetAllGblVarInfo();// 当前的全局变量信息
                // With no variables, the export is cleared and the user types are not loaded.
                if (vlist.Count <= 0)
                {
                    gl_varInfos = new Dll_GVLInfoStruct[0];
                    return;
                }
                // 设置自定义数据类型映射类型
                typeInfoHelper.TypeInfos = typeModule.GetAllTypes().ToList();
                
                CheckSystemStructs(vlist);

                // Merging has to come before filling so that pending variables also get export
                // entries.
                MergeGlobalVars(vlist, gvtModule);
                FillTypeInfos(vlist, gvtModule, typeModule);
            }
            catch (Exception)
            {
                // Any failure discards the previous export instead of leaving it stale.
                gl_varInfos = new Dll_GVLInfoStruct[0];
            }
            
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CheckSystemStructs(List<VarDataInfo> varList)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void MergeGlobalVars(List<VarDataInfo> varList, GlobalVarTableManager gvtModule)
        {
            // Variables registered but not yet in a table are exported too, unless a table already has the name.
            if (gvtModule.PendingGlobalVars == null)
                return;
            foreach (VarDataInfo v in gvtModule.PendingGlobalVars)
            {
                // Names are compared ignoring case, so a pending "Speed" is skipped if "SPEED"
                // exists. Once a pending variable has been added, a later pending one with the
                // same name is skipped as well.
                if (v != null && !varList.Exists(t => string.Equals(t.Name, v.Name, StringComparison.OrdinalIgnoreCase)))
                    varList.Add(v);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void FillTypeInfos(List<VarDataInfo> varList, GlobalVarTableManager gvtModule, TypeSystem.TypeInfoNS.UserTypeManager typeModule)
        {
            // One export entry per variable: its name, its type (as the type module spells it) and its register.
            var infos = new List<Dll_GVLInfoStruct>();
            foreach (VarDataInfo v in varList)
            {
                string typeName = v.DataType;
                string realName;
                // A name the type module recognises is replaced with its spelling, while unknown
                // or null types are kept as they are.
                if (typeName != null && typeModule.TryGetExistType(typeName, out realName))
                    typeName = realName;
                var entry = new Dll_GVLInfoStruct { Name = v.Name, TypeName = typeName };
                DataMapInfo map;
                // If the address does not parse, RegType and Offset keep their default values.
                if (DataMapInfo.TryParse(v.Address, out map))
                {
                    entry.RegType = (byte)map.RegType;
                    entry.Offset = map.Offset;
                }
                infos.Add(entry);
            }
            // The array is assigned only after every entry has been built, so a throw partway
            // through never publishes a partial list.
            gl_varInfos = infos.ToArray();
        }

        #endregion 实例 更新全局变量信息

        #region 实例 关闭程序时调用
        /// <summary>
        /// 关闭程序时调用
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CLose()
        {
        }
        #endregion 
    }
}
