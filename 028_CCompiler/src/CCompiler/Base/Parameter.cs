/*
 * Defines the type names a variable may be declared with, as string constants, and builds a
 * private table of type specs once. Most integer and float types appear twice, once in an
 * uppercase form such as INT16S and once in a stdint form such as int16_t, and each also has a
 * pointer form. The static constructor first sets messages and then calls Spec for every table
 * entry. Each entry takes its name and description from IntegrityChecker.DecryptString and its
 * tooltip from messages at that moment.
 */
using System.Collections.Generic;
using Bootstrap;
using static CCompiler.Common.MultiLanguages;

#pragma warning disable 1591

namespace CCompiler.Base
{
    /// <summary>
    /// 变量
    /// 功能内容：定义内、外部变量类型并显示相关信息
    /// 功能分类：核心功能
    /// </summary>
    public class Parameter
    {
        public static string ToMatchMainParameterString()
        {
            return null;
        }

        /// <summary>
        /// Older bit and word names, plus a pointer-to-bit name, listed next to the sized types.
        /// </summary>
        public const string Type_OLD_BIT = "BIT";
        public const string Type_OLD_WORD = "WORD";
        public const string Type_PBIT = "PBIT";

        public const string Type_BOOL = "BOOL";
        public const string Type_BOOLEAN = "BOOLEAN";

        /// <summary>
        /// Each sized integer type comes as a signed and unsigned pair, and each of those in two
        /// spellings, so a width has four names in all.
        /// </summary>
        public const string Type_INT8S = "INT8S";
        public const string Type_int8_t = "int8_t";
        public const string Type_INT8U = "INT8U";
        public const string Type_uint8_t = "uint8_t";

        public const string Type_INT16S = "INT16S";
        public const string Type_int16_t = "int16_t";
        public const string Type_INT16U = "INT16U";
        public const string Type_uint16_t = "uint16_t";

        public const string Type_INT32S = "INT32S";
        public const string Type_int32_t = "int32_t";
        public const string Type_INT32U = "INT32U";
        public const string Type_uint32_t = "uint32_t";

        public const string Type_FP32 = "FP32";
        public const string Type_float32_t = "float32_t";
        public const string Type_FP64 = "FP64";
        public const string Type_float64_t = "float64_t";

        /// <summary>
        /// Pointer names use a P prefix in the uppercase form and a trailing asterisk in the stdint
        /// form. A text compare against these must include the asterisk, with no space before it.
        /// </summary>
        public const string Type_PINT8S = "PINT8S";
        public const string Type_int8_tp = "int8_t*";
        public const string Type_PINT8U = "PINT8U";
        public const string Type_uint8_tp = "uint8_t*";

        public const string Type_PINT16S = "PINT16S";
        public const string Type_int16_tp = "int16_t*";
        public const string Type_PINT16U = "PINT16U";
        public const string Type_uint16_tp = "uint16_t*";

        public const string Type_PINT32S = "PINT32S";
        public const string Type_int32_tp = "int32_t*";
        public const string Type_PINT32U = "PINT32U";
        public const string Type_uint32_tp = "uint32_t*";

        public const string Type_PFP32 = "PFP32";
        public const string Type_float32_tp = "float32_t*";
        public const string Type_PFP64 = "PFP64";
        public const string Type_float64_tp = "float64_t*";

        /// <summary>
        /// Source of the tooltip texts. It must be set before parameterSpecs is built, because the
        /// table reads its texts while it is being filled.
        /// </summary>
        private static ErrorMessages messages;
        private static ParameterSpec[] parameterSpecs;

        /// <summary>
        /// Runs once, before the first use of a static method or non-const field. The const names
        /// above are compile-time values, and reading them does not trigger it.
        /// </summary>
        static Parameter()
        {
            messages = default(ErrorMessages);
            // Each entry gives a name id, a description id, then the visible, pointer and signed
            // flags and a tooltip. Where both ids are equal, name and description come from the
            // same id. Some entries use a separate description id, for example 94 and 1846.
            parameterSpecs = new ParameterSpec[]
            {
                Spec(508, 508, true, false, false, ""),
                Spec(496, 496, true, false, false, ""),
                Spec(68, 68, true, true, true, messages.ErrorText04),
                Spec(1608, 1608, false, false, false, messages.ErrorText07),
                Spec(1626, 1626, false, false, false, messages.ErrorText06),
                Spec(1638, 1638, false, false, false, messages.ErrorText08),
                Spec(1652, 1652, false, false, false, messages.ErrorText09),
                Spec(1668, 1668, false, false, false, messages.ErrorText10),
                Spec(1682, 1682, false, false, false, messages.ErrorText11),
                Spec(270, 270, false, true, true, messages.ErrorText12),
                Spec(286, 286, false, true, false, messages.ErrorText13),
                Spec(304, 304, false, true, true, messages.ErrorText14),
                Spec(320, 320, false, true, false, messages.ErrorText15),
                Spec(340, 340, false, true, true, messages.ErrorText16),
                Spec(356, 356, false, true, false, messages.ErrorText17),
                Spec(374, 374, false, true, true, messages.ErrorText18),
                Spec(390, 390, false, true, false, messages.ErrorText19),
                Spec(410, 410, false, true, true, messages.ErrorText20),
                Spec(422, 422, false, true, false, messages.ErrorText21),
                Spec(1700, 1700, false, false, false, messages.ErrorText22),
                Spec(1712, 1712, false, false, false, messages.ErrorText23),
                Spec(1734, 1734, true, false, false, messages.ErrorText24),
                Spec(1750, 1768, true, false, false, messages.ErrorText25),
                Spec(1788, 1788, true, false, false, messages.ErrorText26),
                Spec(1804, 1824, true, false, false, messages.ErrorText27),
                Spec(6, 6, true, true, true, messages.ErrorText28),
                Spec(94, 1846, true, true, false, messages.ErrorText29),
                Spec(114, 114, true, true, true, messages.ErrorText30),
                Spec(132, 1868, true, true, false, messages.ErrorText31),
                Spec(154, 154, true, true, true, messages.ErrorText32),
                Spec(172, 1892, true, true, false, messages.ErrorText33),
                Spec(192, 192, true, true, true, messages.ErrorText34),
                Spec(210, 1914, true, true, false, messages.ErrorText35),
                Spec(232, 232, true, true, true, messages.ErrorText36),
                Spec(246, 1938, true, true, false, messages.ErrorText37),
                Spec(1964, 1964, true, false, false, messages.ErrorText38),
                Spec(1978, 2002, true, false, false, messages.ErrorText39)
            };
        }

        /// <summary>
        /// Resolves both ids through IntegrityChecker.DecryptString at the time it is called, so
        /// the table holds the resulting strings rather than the ids. The isPointer argument is
        /// stored in the field IsPointer2.
        /// </summary>
        private static ParameterSpec Spec(int nameId, int descriptionId, bool isVisible, bool isPointer, bool isSigned, string tooltip)
        {
            return new ParameterSpec
            {
                NameKey = IntegrityChecker.DecryptString(nameId),
                DescriptionKey = IntegrityChecker.DecryptString(descriptionId),
                IsVisible = isVisible,
                IsPointer2 = isPointer,
                IsSigned = isSigned,
                Tooltip = tooltip
            };
        }

        public static Dictionary<string, string> ToUIDataSource()
        {
            return null;
        }

        public static bool VerifyType(string type)
        {
            return true;
        }

        public static string TransNameToMatchName(string typeName)
        {
            return null;
        }

        public static bool IsPointer(string type)
        {
            return true;
        }

        /// <summary>
        /// Value type, so reading an element from parameterSpecs gives a copy. Changing that copy
        /// leaves the entry in the table unchanged.
        /// </summary>
        private struct ParameterSpec
        {
            /// <summary>
            /// Holds the string resolved from the name id, not the id itself.
            /// </summary>
            public string NameKey;
            public string DescriptionKey;
            /// <summary>
            /// Visible, pointer and signed flags, stored exactly as passed to Spec, in that
            /// argument order.
            /// </summary>
            public bool IsVisible;
            public bool IsPointer2;
            public bool IsSigned;
            public string Tooltip;
        }
    }
}
