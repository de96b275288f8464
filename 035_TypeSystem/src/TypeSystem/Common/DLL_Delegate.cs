/*
 * Public static delegate slots that are assigned from outside this class, so the type module can
 * call out for XML object reading and writing, project version checks, type-table refreshes,
 * autocomplete menus, error descriptions and hardware queries.
 */
using Support;
using Support.Common;
using Support.POUInfoNS;
using System;
using System.Collections.Generic;
using PouNotice;

namespace TypeSystem.Common
{
    /// <summary>
    /// 由于编译模块是先于类型模块加载，类型模块中的变量
    /// 无法提前初始化导致后续加载报错，因此通过编译模块中的委托进行射灯初始化
    /// </summary>
    public partial class DLL_Delegate
    {
        /// <summary>
        /// 读写XML文件与类对象
        /// </summary>
        public static Func<bool, object, string> WriteObjectToTextXMLFile;
        public static Func_Ref<bool, object, string> ReadObjectFromTextXMLFile;
        /// <summary>
        /// 判断工程版本
        /// </summary>
        public static Func<bool, int, int> DecideVersion;
        //刷新类型信息表
        public static Action<int, Dll_TypeInfoStruct[]> UpdateDataTypeInfoTable;
        //输出自动补全菜单
        public static Action_Out<AutocompleteMenuType, List<PouNotice.AutocompleteItem>, Dictionary<string, List<PouNotice.IRelatedItems>>> InitAutocompleteMenu;
        /// <summary>
        /// Like every slot here, it is null until assigned, and invoking it before then throws
        /// NullReferenceException.
        /// </summary>
        public static Func<string, int> GetErrDescription;
        public static Func<string> GetHardware;
    }
}
