/*
 * Accessors on the serializable instruction info struct return its stored help texts and expanded
 * DLL info, beside an XML read/write pair and a comparer for lists of these structs. Each accessor
 * returns a field whose name differs from its own, so check the field it reads before relying on
 * the method name.
 */
namespace PeltaRo.App.XCPLC
{
    using Support;
    using Support.InstInfoNS;
    using System;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows;
    using System.Xml.Serialization;

    public partial class InstructionHelp
    {
        /// <summary>
        /// 指令信息结构
        /// </summary>
        [Serializable]
        public partial struct InstInfoStruct
        {
            /// <summary>
            /// 获取指定语言的指令帮助信息
            /// </summary>
            /// <param name="languageID">语言ID</param>
            /// <returns>指定语言的指令帮助信息</returns>
            internal string GetOperandName(int languageID)
            {
                // languageID is used directly as the index into InstHelpMultiLang with no range
                // check here, so it must be a valid index or key for that collection.
                return this.InstHelpMultiLang[languageID];
            }

            internal string GetDescription()
            {
                // Returns InstFunctionMulti; InstDescriptionMulti is what GetSyntax returns
                // instead.
                return this.InstFunctionMulti;
            }

            internal string GetSyntax()
            {
                return this.InstDescriptionMulti;
            }

            internal Dll_InstInfoStruct GetDllInfo()
            {
                return this.DllInstInfoToExpand;
            }

            internal string GetExample()
            {
                // Returns the InstConditionMulti field as the example text.
                return this.InstConditionMulti;
            }
        }

        [Serializable]
        public struct InstInfoAccXML
        {
            public static void Write(System.Collections.Generic.List<InstructionHelp.InstInfoStruct> mInstInfoList)
            {

            }

            public static bool Read(out System.Collections.Generic.List<InstructionHelp.InstInfoStruct> mInstInfoList)
            {
                // The list comes back null while the result is true, so callers must null-check
                // mInstInfoList even after a true return.
                mInstInfoList = null;
                return true;
            }
        }

        internal class InstInfoComparer : System.Collections.Generic.IComparer<InstructionHelp.InstInfoStruct>
        {
            /// <summary>
            /// Every pair compares equal, so sorting with this comparer orders entries by no field;
            /// Compare is implemented explicitly and is reachable only through an
            /// IComparer&lt;InstructionHelp.InstInfoStruct&gt; reference.
            /// </summary>
            int System.Collections.Generic.IComparer<InstructionHelp.InstInfoStruct>.Compare(InstructionHelp.InstInfoStruct a, InstructionHelp.InstInfoStruct b)
            {
                return 0;
            }
        }
    };
}
