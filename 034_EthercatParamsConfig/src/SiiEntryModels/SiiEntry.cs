namespace SiiEntryModels
{
    /// <summary>
    /// SII 字符串条目
    /// </summary>
    class SiiEntry
    {
        /// <summary>
        /// Nothing here constrains Index, so duplicate or negative indexes are accepted.
        /// </summary>
        public int Index;
        public string Value;
    }
}
