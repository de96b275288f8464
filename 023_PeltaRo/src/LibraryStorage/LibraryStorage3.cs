namespace LibraryStorage
{
    /// <summary>The selection state of the library manager.</summary>
    internal class LibraryStorage3
    {
    }
}
