/*
 * Holds one parameter's description as public fields: its position, name, type, register mapping,
 * modes, an element count kept as text, and a comment. The count is a string so that it can hold
 * the literal "unknown" in place of zero.
 */
using System;
using System.Collections.Generic;

namespace CCompiler.Base
{
    /// <summary>
    /// A class, so the rule checks that edit a parameter in a list edit the caller's parameter.
    /// </summary>
    public partial class ParameterInfo
    {
        public int Index;
        public string Name;
        public string Type;
        /// <summary>
        /// RegMap and Modes are arrays, so assigning one to another holder shares the same array,
        /// and a change made through either holder shows in both.
        /// </summary>
        public string[] RegMap;
        public string[] Modes;
        /// <summary>
        /// 代表数组中元素的个数，但是存在当数组元素是枚举类型时元素个数为unknown的特殊情况
        /// </summary>
        public string OccCount;
        public string Comment;

        public const string UIOccCountOfZero = "unknown";  // "unknown"是元素个数为0（数组元素为枚举类型时）时的特殊表现
        public const string ArithmeticTypeMode = "In";
        public const string ArithmeticOccCount = "1";

        public string GetTypeString()
        {
            return null;
        }

        public string GetRegMapString(string splictStr, bool needBracket)
        {
            return null;
        }

        public string GetModesString(string splictStr, bool needBracket)
        {
            return null;
        }

        public string GetOccCountString(bool needQuotation)
        {
            return null;
        }

        public string GetCommentString()
        {
            return null;
        }

        public string GetFunctionParamString()
        {
            return null;
        }

        public static Dictionary<string, string> InOutModeToUIData()
        {
            return null;

        }

        /// <summary>
        /// 是否是有符号类型
        /// </summary>
        public bool IsSignedType
        {
            get { return true; }
        }
    }
}
