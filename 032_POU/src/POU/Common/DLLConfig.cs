/*
 * Declares custom delegate types and a registry of public static delegate fields through which the
 * POU module calls operations assigned at runtime, such as XML read and write, messages, form
 * control and autocomplete loading. The fields start null, so each must be assigned before it is
 * invoked or the call throws. Being plain fields rather than events, any assignment replaces the
 * previous delegate.
 */
namespace POU.Common
{
    using PouNotice;
    using Support;
    using Support.Common;
    using Support.POUInfoNS;
    using System;
    using System.Windows.Forms;
    using TypeSystem.TypeInfoNS;
    using WeifenLuo.WinFormsUI.Docking;
    using TypeSystem;

    public class DLLConfig
    {
        public class DefineDelegate
        {
            /// <summary>
            /// Unlike System.Func, the return type comes first; here T1 is returned, E is the input
            /// and T is the out result.
            /// </summary>
            public delegate T1 Func_Ref<T1, T, E>(E jsonstr, out T value);
            public delegate T Func<T>();
            /// <summary>
            /// Return type first: Func&lt;bool, int&gt; takes an int and returns a bool, the
            /// reverse of System.Func&lt;int, bool&gt;.
            /// </summary>
            public delegate T1 Func<T1, T2>(T2 i);
            public delegate T1 Func<T1, T2, T3>(T2 a1, T3 a2);
            public delegate T1 Ref3Func<T1, T2, T3, T4>(T2 a1, T3 a2, out T4 a3);
            public delegate T1 Ref4Func<T1, T2, T3, T4, T5>(T2 a1, T3 a2, out T4 a3, T5 a4);
            public delegate void Action();
            public delegate void Action<T>(T t);
            public delegate void Action<T1, T2>(T1 t1, T2 t2);
            /// <summary>
            /// Same shape as Action&lt;T1, T2&gt; but a distinct type, so instances of the two are
            /// not interchangeable.
            /// </summary>
            public delegate void Action2<T1, T2>(T1 t1, T2 t2);
            public delegate void Action<T1, T2, T3>(T1 t1, T2 t2, T3 t3);
            public delegate void Action<T1, T2, T3, T4, T5>(T1 t1, T2 t2, T3 t3, T4 t4, T5 t5);
            public delegate void Action<T1, T2, T3, T4, T5, T6>(T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6);
        }
        public class GenericFunc
        {
            public static DefineDelegate.Action<int, Dll_FuncSignatureInfoStruct[]> UpdatePOUFuncSignatureInfo;
            public static DefineDelegate.Func<bool, object, string> WriteObjectToTextXMLFile;
            public static DefineDelegate.Func_Ref<bool, object, string> ReadObjectFromTextXMLFile;
            public static DefineDelegate.Func<bool, int, int> DecideVersion;
            /// <summary>
            /// Ref3Func&lt;bool, string, ParamNodeInfo, int&gt; takes a string and a ParamNodeInfo,
            /// gives an int through out, and returns a bool.
            /// </summary>
            public static DefineDelegate.Ref3Func<bool, string, ParamNodeInfo, int> POUParamGramChk;
            /// <summary>
            /// Takes a string, an int and a trailing bool, gives a string through out, and returns
            /// a bool.
            /// </summary>
            public static DefineDelegate.Ref4Func<bool, string, int, string, bool> TryGetPOUInstName;
            public static DefineDelegate.Action<string> AddMsg;
            public static DefineDelegate.Action<string, bool> ShowErrMessage;
            public static DefineDelegate.Action<IPOU, UserTypeManager> EditPOUInfo;
            public static DefineDelegate.Action<int> CloseForm;
            public static DefineDelegate.Action<int> HideForm;
            public static DefineDelegate.Func<bool, int> GetIsShowingForm;
            public static DefineDelegate.Func<bool, int> GetFromFocused;
            public static DefineDelegate.Action<IPOU> RefreshForm;
            public static DefineDelegate.Func<string, int> GetErrDescription;
            public static DefineDelegate.Action<int, AutocompleteMenuType, PouNoticeUtility> GetAutocompleteItem;
            public static DefineDelegate.Action<PouNoticeUtility> GetGlobalVarAutocompleteItem;
            public static DefineDelegate.Func<bool> IsShowInternalEnable;
            public static DefineDelegate.Func<string> GetSerialPath;
            public static DefineDelegate.Action<string> SetTreeNode;
            public static DefineDelegate.Func<DockPanel> GetMainDockPanel;
        }
    }
}
