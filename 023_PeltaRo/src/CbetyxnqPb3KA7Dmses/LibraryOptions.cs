namespace CbetyxnqPb3KA7Dmses
{
    /// <summary>The options a library is written with (LibraryIO.WriteLibrary*).</summary>
    public class LibraryOptions
    {
    }
}
