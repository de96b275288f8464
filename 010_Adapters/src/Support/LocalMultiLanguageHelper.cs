namespace Support
{
    /// <summary>
    /// The program's localised messages, one member each.
    /// </summary>
    public enum LocalMultiLanguageHelper
    {
        MessageCommunicationSetIPAddress,
    }

    public static class LocalMultiLanguageHelperExtensions
    {
        /// <summary>
        /// The message's text; the program holds no translations, so it is the message's name.
        /// </summary>
        public static string MultiLanguageValue(this LocalMultiLanguageHelper message)
        {
            return message.ToString();
        }
    }
}
