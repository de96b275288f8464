using System.Collections.Generic;
using SiiEntryModels;

namespace SiiEntryCollections
{
    /// <summary>
    /// SII 字符串条目列表
    /// </summary>
    class SiiEntryList : List<SiiEntry>
    {
    }
}
