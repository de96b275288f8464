namespace CodeFormatting
{
    /// <summary>Source language to format; its value indexes AStyleInterop's option sets.</summary>
    public enum CodeFormatter { LanguageC = 0 }

    /// <summary>Option flags and mode handed to the AStyle library.</summary>
    internal enum FormatOptions { None }

    internal enum FormatMode { None }
}
