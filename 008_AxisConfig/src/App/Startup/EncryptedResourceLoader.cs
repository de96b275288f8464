namespace App.Startup
{
    /// <summary>The program's hidden-string table (read by number): no text is decoded here, every id gives "".</summary>
    internal static class EncryptedResourceLoader
    {
        internal static string DecryptString(int id)
        {
            return "";
        }
    }
}
