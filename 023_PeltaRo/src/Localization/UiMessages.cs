using System.Globalization;

namespace Localization
{
    /// <summary>
    /// The message sets the windows read their texts from.
    /// </summary>
    internal static class UiMessages
    {
        public static UploadDownloadMessages UploadDownloadTexts { get; private set; } = new UploadDownloadMessages();
        public static TransferMessages TransferTexts { get; private set; } = new TransferMessages();
        public static RegisterMessages RegisterTexts { get; private set; } = new RegisterMessages();
        public static ProjectTreeMessages ProjectTreeTexts { get; private set; } = new ProjectTreeMessages();
        public static OperandMessages OperandTexts { get; private set; } = new OperandMessages();

        public static void Reset()
        {
            UploadDownloadTexts = new UploadDownloadMessages();
            TransferTexts = new TransferMessages();
            RegisterTexts = new RegisterMessages();
            ProjectTreeTexts = new ProjectTreeMessages();
            OperandTexts = new OperandMessages();
        }

        /// <summary>
        /// The language of the user interface, as a culture name.
        /// </summary>
        public static string GetVersionText()
        {
            return CultureInfo.CurrentUICulture.Name;
        }

        internal class UploadDownloadMessages
        {
        }

        internal class TransferMessages
        {
        }

        internal class RegisterMessages
        {
        }

        internal class ProjectTreeMessages
        {
        }

        internal class OperandMessages
        {
        }

        internal struct ProjectMessages
        {
        }
    }
}
