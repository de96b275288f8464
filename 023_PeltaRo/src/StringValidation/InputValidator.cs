/*
 * Holds static helpers for checking strings and converting data types. TryNormalize takes its
 * value by ref, so it can replace the caller's string, and it returns a bool.
 */
namespace StringValidation
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Net.Sockets;
    using FormsUi;

    internal class InputValidator
    {
        #region 中文过滤。
        /// <summary>
        /// Has no initializer, so it stays null until something assigns it; code that reads it must
        /// not assume it exists.
        /// </summary>
        private static Dictionary<string, string> specialCharMap;

        #region 字符串检验
        public static bool TryNormalize(ref string value)
        {
            return true;
        }


        #endregion
        #endregion

        #region 数据类型相关操作
        private static void InitDataTypes()
        {
        }

        #region 数据换换
        private static void ConvertData()
        {
        }
        private static void ConvertDataBack() { }
        #endregion

        #endregion
    }
}
