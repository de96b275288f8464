/*
 * Two serializable records describe a library. LibraryConditionInfo holds which models a library
 * supports, as a condition type plus a list of model names. LibraryRelationInfo records whether
 * the library is built and which other libraries it relies on. CheckCondition accepts any model,
 * and GetConditionalCpu returns null, so neither reads the stored fields.
 */
using System;
using System.Collections.Generic;
using PeltaRo.App.XCPLC;

namespace IEC_POU_Library.Core
{
    /// <summary>
    /// 库支持的条件
    /// </summary>
    [Serializable]
    public class LibraryConditionInfo
    {
        /// <summary>
        /// 支持列表类型
        /// </summary>
        public LibraryConditionEnum ConditionalType;
        /// <summary>
        /// 支持的型号
        /// </summary>
        public List<string> ConditionalModel;

        /// <summary>
        /// The constructor leaves ConditionalModel null, so a caller must create the list before
        /// adding model names.
        /// </summary>
        public LibraryConditionInfo()
        {
        }
        /// <summary>
        /// 检查是否满足支持的条件
        /// </summary>
        public bool CheckCondition(PLCSelStruct model)
        {
            // Returns true for every PLCSelStruct without reading ConditionalType or
            // ConditionalModel, so no model is rejected.
            return true;
        }
        /// <summary>
        /// 计算支持的条件
        /// </summary>
        public List<string> GetConditionalCpu(Support.Common.DLL_Delegate.Func<List<string>> GetSupportHardWareLst, Support.Common.DLL_Delegate.Func1<bool, string, string> GetModelHardWareStr)
        {
            // Neither delegate is invoked and the result is null rather than an empty list, so
            // callers must check for null before iterating.
            return null;
        }
    }
    /// <summary>
    /// 记录库之间的依赖关系
    /// </summary>
    [Serializable]
    public class LibraryRelationInfo
    {
        /// <summary>
        /// 已构建
        /// </summary>
        public bool IsBuilded;
        /// <summary>
        /// 依赖的信息列表
        /// </summary>
        public List<LibraryBaseInfo> RelyLibraryLst;

        /// <summary>
        /// After construction RelyLibraryLst is null and IsBuilded is false.
        /// </summary>
        public LibraryRelationInfo()
        {
        }
    }
}
