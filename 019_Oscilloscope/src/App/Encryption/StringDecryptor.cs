namespace App.Encryption
{
    /// <summary>
    /// The code's hidden-string lookup: it holds no texts and gives back what the program's string table gives.
    /// </summary>
    internal static class StringDecryptor
    {
        internal static string DecryptString(int id)
        {
            return RuntimeSupport.RuntimeInitializer.GetString(id);
        }
    }
}
