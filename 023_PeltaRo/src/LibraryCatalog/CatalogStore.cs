namespace LibraryCatalog
{
    /// <summary>The tree of libraries the library manager shows.</summary>
    internal class CatalogStore
    {
    }
}
