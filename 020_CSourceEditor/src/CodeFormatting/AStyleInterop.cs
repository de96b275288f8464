/*
 * Binds a native AStyle UTF-16 entry point and wraps it in TryFormat. TryFormat rejects null or
 * empty input and formats only for CodeFormatter.LanguageC, picking an option string by that
 * enum's numeric value. It then collapses doubled line breaks and reports success only when a
 * non-null string results.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CodeFormatting
{
    partial class AStyleInterop
    {
        /// <summary>
        /// Both strings are marshalled as wide LPWStr text, and the native result comes back as a
        /// raw IntPtr rather than a managed string.
        /// </summary>
        [DllImport("AStyle31", EntryPoint = "AStyleMainUtf16", CharSet = CharSet.Unicode)]
        private static extern IntPtr AStyleMainUtf16([MarshalAs(UnmanagedType.LPWStr)] string text, [MarshalAs(UnmanagedType.LPWStr)] string options, FormatOptions formatOptions, FormatMode formatMode);
        /// <summary>
        /// Indexed by casting a CodeFormatter value to int, so the array order has to follow the
        /// enum's numeric values.
        /// </summary>
        static string[] optionSets = new[] {
          ",x17"              ,
          ",x18,x19xa"        ,
          ",x19xa;x1F"        };
        #region Methods
        internal static bool TryFormat(string source, CodeFormatter language, out string result)
        {
            result = null;
            if (source == null || source == "")
                return false;
            if (language == CodeFormatter.LanguageC)
            {
                result = AStyleInterop.FormatSource(source,
                    optionSets[(int)CodeFormatter.LanguageC]);
            }
            if (result != null)
            {
                // Each replace is one left-to-right pass: "\n\n\n" becomes "\n\n", not "\n". CRLF
                // text is unaffected here because its line feeds are never adjacent.
                result = result.Replace("\n\n", "\n");
                // Same single pass for CRLF pairs: "\r\n\r\n\r\n" becomes "\r\n\r\n".
                result = result.Replace("\r\n\r\n", "\r\n");
            }

            // True only when a formatted result was produced.
            return result != null;
        }

        private static string FormatSource(string source, string options)
        {
            return null;
        }

        private static IntPtr AllocateMemory(int size)
        {
            return IntPtr.Zero;
        }

        private static void HandleError(int code, string message)
        {
        }
        #endregion
    }
}
