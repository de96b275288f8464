namespace FindReplace
{
    /// <summary>Search flags of the find/replace dialog.</summary>
    [System.Flags]
    internal enum SearchOptions { None = 0, MatchCase = 1, WholeWord = 2, Up = 4 }
}
