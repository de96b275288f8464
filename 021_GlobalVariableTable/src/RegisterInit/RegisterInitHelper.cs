/*
 * Defines two structs for a register block and its field layout, plus static helpers meant to
 * build them. As shown, every helper ignores its arguments and returns null, default or nothing.
 * Callers must therefore handle null lists and groups whose strings and Fields are null.
 */
using System.Collections.Generic;
using TypeSystem;
using Support;
using Support.POUInfoNS;
using PeltaRo.App.WinForms;
using TypeSystem.TypeInfoNS;

namespace RegisterInit
{
    internal partial class RegisterInitHelper
    {
        #region 相关结构体
        /// <summary>
        /// Fields is a reference-type List, so copies of this struct share one list; adding to a
        /// copy's Fields changes the original's.
        /// </summary>
        internal struct RegisterGroup
        {
            public string RegisterName; // 软元件名称 R10000
            public int Offset; // 软元件的偏移值 0
            public Support.InstInfoNS.InternalRegTypeEnum RegisterType; // 软元件类型
            public int BitSize; // 数据类型大小
            public List<RegisterFieldInfo> Fields; // Map的详细信息，每一行的值存在此list中。
        };
        #endregion

        #region 重要函数
        /// <summary>
        /// Returns default(RegisterGroup): RegisterName and Fields are null, Offset and BitSize are
        /// 0, and neither check flag has any effect.
        /// </summary>
        internal static RegisterGroup BuildRegisterGroup(UserTypeManager utm,                DataTypeCacheStruct dtc,                DataMapCacheStruct dmc,                 bool bCheckRunoutFlag,                bool bCheckBorderLine)
        {
            return default(RegisterGroup);
			
        }

        /// <summary>
        /// All four string helpers return null for any input; CombinePaths also ignores
        /// prefixRegex.
        /// </summary>
        public static string ParseLineData(string lineInfo) => null;

        public static string ResolvePath(string lineInfo) => null;

        public static string CombinePaths(string lineInfo, string prefixRegex) => null;

        public static string GetBaseName(string lineInfo) => null;

        /// <summary>
        /// Returns null, not an empty list, so iterating the result without a null check throws
        /// NullReferenceException.
        /// </summary>
        public static List<InitRegValStruct> BuildRegisterInits(List<Support.POUInfoNS.VarDataInfo> mapInfo, UserTypeManager utm)
        {
            return null;
        }
        #endregion

        #region Help Function
        private static bool IsValidVariable(Support.POUInfoNS.VarDataInfo singleVdi)
        {
            return true;
        }

        private static RegisterGroup CreateRegisterGroup(Support.POUInfoNS.VarDataInfo VarDataStruct, UserTypeManager utm)
        {
            return default(RegisterGroup);
        }

        private static void CollectFields(Support.POUInfoNS.DataInfo tmpDataInfo, bool isArray, bool isGroup, UserTypeManager utm, List<RegisterFieldInfo> dataMemberInfo)
        {
            return;
        }

        /// <summary>
        /// Returns the default struct whatever regInfo holds, so no register data carries into the
        /// result.
        /// </summary>
        private static InitRegValStruct ToInitRegValue(RegisterGroup regInfo)
        {
            return default(InitRegValStruct);
		}

        private static void SortInitValues(List<InitRegValStruct> regInfo)
        {
        }

        /// <summary>
        /// Returns null instead of the input list, so the unsorted groups are not passed back.
        /// </summary>
        private static List<RegisterGroup> SortRegisterGroups(List<RegisterGroup> unSortInitReg)
        {
            return null;

		}
        #endregion

        #region Common var
        /// <summary>
        /// One entry per data member within a RegisterGroup's Fields list.
        /// </summary>
        internal struct RegisterFieldInfo
        {
            public Support.InstInfoNS.InternalRegTypeEnum FieldRegisterType; // 对应的软元件名类型如R/L
            public int FieldOffset; // 对应的数据成员的偏移量
            public string FieldName; // 数据名称
            public Support.POUInfoNS.IECBaseTypeEnum BaseDataType; // 对应的数据成员类型
            public string FieldTypeName; // 原始数据成员类型，如ARRAY[1..20] of INT
        };
        #endregion
    }
}
