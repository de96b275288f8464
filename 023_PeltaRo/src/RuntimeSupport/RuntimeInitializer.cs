namespace RuntimeSupport
{
    /// <summary>
    /// The code's hidden-string table and module initializer. It holds no texts: every lookup gives back an
    /// empty string.
    /// </summary>
    internal static class RuntimeInitializer
    {
        public static void Initialize()
        {
        }

        public static void InitializeTypes()
        {
        }

        public static string GetString(int id)
        {
            return string.Empty;
        }

        public static string fglG61dPYuf(int id)
        {
            return GetString(id);
        }
    }
}
