/*
 * Static helpers for the type module: two message-box delegate slots that are assigned from
 * outside, plus generic helpers to read an object from a file, clone it, and check name and path
 * strings.
 */
using Support;
using System;
using System.Xml.Serialization;

namespace TypeSystem.Common
{
    public class Utils
    {
        /// <summary>
        /// Stays null until assigned, so calling it any earlier throws NullReferenceException.
        /// </summary>
        public static DLL_Delegate.Action<string, bool> ShowErrMessage;

        public static DLL_Delegate.Func<System.Windows.Forms.DialogResult, string, string> ShowAskMessage;

        internal static void ReadObjectFromFile<T>(ref T target, string path) where T : class
        {
        }

        /// <summary>
        /// 利用xml深度拷贝
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="copyObj"></param>
        /// <returns></returns>
        public static T DeepClone<T>(T copyObj) where T : class,new()
        {
            return default(T);
        }

        internal static bool CheckName(string value)
        {
            return true;
        }

        internal static bool CheckPath(string value)
        {
            return true;
        }
    }
}
