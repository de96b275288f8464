namespace Support.Common
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Windows.Forms;

    /// <summary>Collects error messages of the modules and shows them together through ShowDLLMessageEvent.</summary>
    public static class ErrMessageWindow
    {
        private static readonly List<string> messages = new List<string>();

        public static event Action<string> ShowDLLMessageEvent;

        public static void AddErrMessage(string message)
        {
            lock (messages)
                messages.Add(message);
        }

        /// <summary>Hands the collected messages to the subscribers and empties the list.</summary>
        public static void ShowMessage()
        {
            string text;
            lock (messages)
            {
                text = string.Join(Environment.NewLine, messages);
                messages.Clear();
            }
            if (text.Length > 0)
                ShowDLLMessageEvent?.Invoke(text);
        }

        public static void GetDLLMessageFunc(string message)
        {
            MessageBox.Show(message);
        }
    }

    /// <summary>Debug log of the modules.</summary>
    public static class MessageWindow
    {
        public static void Log(string message)
        {
            Trace.WriteLine(message);
        }
    }
}
