namespace CollectionsUtil
{
    /// <summary>Maps one item to another (ladder save helpers).</summary>
    public delegate R Selector<T, R>(T item);
}
