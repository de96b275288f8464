namespace LibraryWriting
{
    /// <summary>The options a library is written with (LibraryIO.WriteLibrary*).</summary>
    public class LibraryOptions
    {
    }
}
