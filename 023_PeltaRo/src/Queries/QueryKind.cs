namespace Queries
{
    /// <summary>The kind of a query result (QueryResult.Category).</summary>
    internal enum QueryKind
    {
        None,
    }
}
