namespace IEC_POU_Compile
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>Messages of the IEC compiler modules: error texts by number, message boxes, the message log.</summary>
    public static class ErrInfo
    {
        private static readonly List<string> lines = new List<string>();

        /// <summary>Lines written so far.</summary>
        public static List<string> Lines { get { return lines; } }

        /// <summary>Text of an error number: its digits (the product's error texts are not part of the sources).</summary>
        public static string GetErrorDescription(int errCode)
        {
            return errCode.ToString();
        }

        public static void ShowErrMessage(string message, bool isError)
        {
            MessageBox.Show(message, "", MessageBoxButtons.OK, isError ? MessageBoxIcon.Error : MessageBoxIcon.Information);
        }

        public static DialogResult ShowAskMessage(string message, string caption)
        {
            return MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void WriteLine(string message)
        {
            lines.Add(message);
        }
    }
}
