using System;

namespace SiiCategoryModels
{
    /// <summary>
    /// SII 分类数据
    /// </summary>
    class SiiCategory
    {
        /// <summary>
        /// [0] = Category type
        /// [1] = data length
        /// </summary>
        public UInt16 Type = 0;        // 0
        /// <summary>
        /// Size is an int while Type is UInt16, and nothing here sizes Data from Size.
        /// </summary>
        public int Size = 0;            // 1
        public byte[] Data; 

        public void Reset()
        {
        }
    }
}
