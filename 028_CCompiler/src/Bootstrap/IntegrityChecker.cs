namespace Bootstrap
{
    /// <summary>
    /// The code's hidden-string lookups. It holds no texts: DecryptString gives "" and
    /// LoadDecryptedString the id's digits, where callers compare the strings with each other.
    /// </summary>
    internal static class IntegrityChecker
    {
        public static string DecryptString(int id)
        {
            return RuntimeSupport.RuntimeInitializer.GetString(id);
        }

        public static string LoadDecryptedString(int id)
        {
            return id.ToString();
        }
    }
}
