using System;
using System.Windows.Forms;

namespace FuncBlockModule.Common.ExceptionLogProcessing
{
    /// <summary>Texts of the module's messages by key (no text table here: the key is the text).</summary>
    public static class CExceptionManager
    {
        public static string GetText(string key)
        {
            return key;
        }
    }

    /// <summary>Shows an error text in a message box and logs it.</summary>
    public static class CMessageBoxException
    {
        public static void ShowException(string text)
        {
            Logging.LogManager.LogManager.LogError(text);
            MessageBox.Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>The module's message boxes.</summary>
    public static class ExceptionManager
    {
        public static void ShowErrMsg(string text)
        {
            MessageBox.Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowInfo(string text)
        {
            MessageBox.Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowAskMsg(string text)
        {
            return MessageBox.Show(text, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}

namespace FuncBlockModule
{
    /// <summary>Logs exceptions of the library code.</summary>
    public static class CLogManager
    {
        public static void LogException(Exception ex)
        {
            Logging.LogManager.LogManager.LogError(ex.ToString());
        }
    }
}
