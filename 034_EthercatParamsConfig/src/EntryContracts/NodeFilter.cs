namespace EntryContracts
{
    /// <summary>Which dictionary nodes BuildNodes keeps, by PDO mapping (as DictionaryInfoTree.PdoMapFilter).</summary>
    public enum NodeFilter
    {
        All = 0,
        Tx,
        Rx
    }
}
