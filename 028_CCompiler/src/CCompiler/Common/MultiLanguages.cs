/*
 * Maps compiler error codes to message text for one chosen language, kept in a static dictionary
 * shared by the whole process. Init must run before GetLang: it empties the dictionary and refills
 * it with twelve entries. It takes the zh-CN set only when the nation string is exactly "zh-CN",
 * and the other set for any other value, including null. GetLang then looks a code up directly.
 * The nested structs expose numbered string properties whose getters all return null, and the
 * static messages field holds one LocalizedMessages value.
 */
using System.Collections.Generic;
using CCompiler.RuleCheck;

namespace CCompiler.Common
{
    public class MultiLanguages
    {
        static string DefaultCulture = "en-US";

        static bool mustInit = true;
        /// <summary>
        /// Filled only by Init and read only by GetLang; because it is static, a later Init with
        /// another nation replaces the text for every caller at once.
        /// </summary>
        static Dictionary<ErrorCodeEnum, string> dictErrorLang = new Dictionary<ErrorCodeEnum, string>(); // 国际语言化
        /// <summary>
        /// A default LocalizedMessages value; every property on it returns null, so reading it
        /// yields no message text.
        /// </summary>
        static LocalizedMessages messages = new LocalizedMessages();

        /// <summary>
        /// Calling Init more than once works because the dictionary is cleared first; without the
        /// Clear, the second round of Add calls would throw ArgumentException on the first repeated
        /// key, A1.
        /// </summary>
        public static void Init(string nation)
        {
            dictErrorLang.Clear();
            // 以下有顺序
            if (nation == "zh-CN")
            {
                // Both branches add the same twelve codes (A1 to A8, B1 to B3 and A100), so
                // GetLang finds each of these keys whichever branch ran.
                dictErrorLang.Add(ErrorCodeEnum.A1, "预处理失败。");
                dictErrorLang.Add(ErrorCodeEnum.A2, "预处理Include文件头失败。");
                dictErrorLang.Add(ErrorCodeEnum.A3, "编译程序失败。");
                dictErrorLang.Add(ErrorCodeEnum.A4, "寻找入口Main() 函数失败。");
                dictErrorLang.Add(ErrorCodeEnum.A5, "获取指令集不完整。");
                dictErrorLang.Add(ErrorCodeEnum.A6, "区分指令集数据失败。");
                dictErrorLang.Add(ErrorCodeEnum.A7, "判断语法出错。");
                dictErrorLang.Add(ErrorCodeEnum.A8, "集成语法出错。");
                dictErrorLang.Add(ErrorCodeEnum.B1, "文件夹不存在。");
                dictErrorLang.Add(ErrorCodeEnum.B2, "处理器信息不存在。");
                dictErrorLang.Add(ErrorCodeEnum.B3, "编译C文件不存在。");
                dictErrorLang.Add(ErrorCodeEnum.A100, "当前处理器号不正确。");
            }
            else 
            {
                dictErrorLang.Add(ErrorCodeEnum.A1, "Error Precompiler.");
                dictErrorLang.Add(ErrorCodeEnum.A2, "Error Prehandle Include.");
                dictErrorLang.Add(ErrorCodeEnum.A3, "Error Compile.");
                dictErrorLang.Add(ErrorCodeEnum.A4, "无法找到入口Main()函数。");
                dictErrorLang.Add(ErrorCodeEnum.A5, "指令集不全。");
                dictErrorLang.Add(ErrorCodeEnum.A6, "分析指令集失败。");
                dictErrorLang.Add(ErrorCodeEnum.A7, "判断语法失败。");
                dictErrorLang.Add(ErrorCodeEnum.A8, "集成语法失败。");
                dictErrorLang.Add(ErrorCodeEnum.B1, "无效文件目录路径。");
                dictErrorLang.Add(ErrorCodeEnum.B2, "处理器信息为空。");
                dictErrorLang.Add(ErrorCodeEnum.B3, "编译文件不存在。");
                dictErrorLang.Add(ErrorCodeEnum.A100, "当前处理器号不正确。");
            }
        }

        /// <summary>
        /// Returns true unconditionally and does not check whether Init has filled the dictionary,
        /// so callers still need Init before GetLang.
        /// </summary>
        internal static bool IsReady
        {
            get { return true; }
        }

        /// <summary>
        /// Plain indexer lookup: a code that Init did not add, or any call made before Init has
        /// run, throws KeyNotFoundException instead of returning null or a default string.
        /// </summary>
        public static string GetLang(ErrorCodeEnum errCode)
        {
            return dictErrorLang[errCode];
        }

        private static void Prepare()
        {
        }

        /// <summary>
        /// Both getters return null, so a LanguageInfo value carries neither a code nor a name.
        /// </summary>
        internal struct LanguageInfo
        {
            public string LanguageCode { get { return null; } }
            public string LanguageName { get { return null; } }
        }

        /// <summary>
        /// ErrorText01 to ErrorText39 each return null and are not linked to dictErrorLang, so in
        /// this class GetLang is the only way to get message text.
        /// </summary>
        internal struct ErrorMessages
        {
            public string ErrorText01 { get { return null; } }
            public string ErrorText02 { get { return null; } }
            public string ErrorText03 { get { return null; } }
            public string ErrorText04 { get { return null; } }
            public string ErrorText05 { get { return null; } }
            public string ErrorText06 { get { return null; } }
            public string ErrorText07 { get { return null; } }
            public string ErrorText08 { get { return null; } }
            public string ErrorText09 { get { return null; } }
            public string ErrorText10 { get { return null; } }
            public string ErrorText11 { get { return null; } }
            public string ErrorText12 { get { return null; } }
            public string ErrorText13 { get { return null; } }
            public string ErrorText14 { get { return null; } }
            public string ErrorText15 { get { return null; } }
            public string ErrorText16 { get { return null; } }
            public string ErrorText17 { get { return null; } }
            public string ErrorText18 { get { return null; } }
            public string ErrorText19 { get { return null; } }
            public string ErrorText20 { get { return null; } }
            public string ErrorText21 { get { return null; } }
            public string ErrorText22 { get { return null; } }
            public string ErrorText23 { get { return null; } }
            public string ErrorText24 { get { return null; } }
            public string ErrorText25 { get { return null; } }
            public string ErrorText26 { get { return null; } }
            public string ErrorText27 { get { return null; } }
            public string ErrorText28 { get { return null; } }
            public string ErrorText29 { get { return null; } }
            public string ErrorText30 { get { return null; } }
            public string ErrorText31 { get { return null; } }
            public string ErrorText32 { get { return null; } }
            public string ErrorText33 { get { return null; } }
            public string ErrorText34 { get { return null; } }
            public string ErrorText35 { get { return null; } }
            public string ErrorText36 { get { return null; } }
            public string ErrorText37 { get { return null; } }
            public string ErrorText38 { get { return null; } }
            public string ErrorText39 { get { return null; } }
        }

        /// <summary>
        /// LocalizedText01 to LocalizedText41 each return null; the static messages field holds one
        /// default instance of this struct.
        /// </summary>
        internal struct LocalizedMessages
        {
            public string LocalizedText01 { get { return null; } }
            public string LocalizedText02 { get { return null; } }
            public string LocalizedText03 { get { return null; } }
            public string LocalizedText04 { get { return null; } }
            public string LocalizedText05 { get { return null; } }
            public string LocalizedText06 { get { return null; } }
            public string LocalizedText07 { get { return null; } }
            public string LocalizedText08 { get { return null; } }
            public string LocalizedText09 { get { return null; } }
            public string LocalizedText10 { get { return null; } }
            public string LocalizedText11 { get { return null; } }
            public string LocalizedText12 { get { return null; } }
            public string LocalizedText13 { get { return null; } }
            public string LocalizedText14 { get { return null; } }
            public string LocalizedText15 { get { return null; } }
            public string LocalizedText16 { get { return null; } }
            public string LocalizedText17 { get { return null; } }
            public string LocalizedText18 { get { return null; } }
            public string LocalizedText19 { get { return null; } }
            public string LocalizedText20 { get { return null; } }
            public string LocalizedText21 { get { return null; } }
            public string LocalizedText22 { get { return null; } }
            public string LocalizedText23 { get { return null; } }
            public string LocalizedText24 { get { return null; } }
            public string LocalizedText25 { get { return null; } }
            public string LocalizedText26 { get { return null; } }
            public string LocalizedText27 { get { return null; } }
            public string LocalizedText28 { get { return null; } }
            public string LocalizedText29 { get { return null; } }
            public string LocalizedText30 { get { return null; } }
            public string LocalizedText31 { get { return null; } }
            public string LocalizedText32 { get { return null; } }
            public string LocalizedText33 { get { return null; } }
            public string LocalizedText34 { get { return null; } }
            public string LocalizedText35 { get { return null; } }
            public string LocalizedText36 { get { return null; } }
            public string LocalizedText37 { get { return null; } }
            public string LocalizedText38 { get { return null; } }
            public string LocalizedText39 { get { return null; } }
            public string LocalizedText40 { get { return null; } }
            public string LocalizedText41 { get { return null; } }
        }
    }
}
