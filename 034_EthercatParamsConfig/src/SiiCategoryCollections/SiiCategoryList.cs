using System.Collections.Generic;
using SiiCategoryModels;

namespace SiiCategoryCollections
{
    /// <summary>
    /// SII 分类列表
    /// </summary>
    class SiiCategoryList : List<SiiCategory>
    {
    }
}
