namespace MILELIA.Infrastructure
{
    /// <summary>Debug output of the program's diagnostics.</summary>
    public static class Debug
    {
        public static void Print(string message)
        {
            System.Diagnostics.Debug.WriteLine(message);
        }
    }
}
