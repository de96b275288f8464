/*
 * Splits a byte buffer of back-to-back category records (a 2-byte type, a 2-byte size counted in
 * 16-bit words, then the data) into a Categorys list.
 */
using System;
namespace EthercatParamsConfig
{
    #region 数据结构转换
    struct Category_Native
    {
        #region 判断数值是否是需要进行解析的值
        /// <summary>
        /// Only the single byte at the current position is tested, so a 0 or 0xFF byte there ends
        /// the list.
        /// </summary>
        static bool HasCategory(byte val)
        {
            if (val != 0 && val != 0xFF)
                return true;
            return false;
        }
        #endregion

        #region 解析esi文件里面的每类信息
        /// <summary>
        /// 解析esi文件里面的每类信息
        /// </summary>
        /// <param name="buf">要解析的信息</param>
        /// <param name="cate">解析后的信息</param>
        public static unsafe void ParseSIICategoryInfo(byte[] buf, out Categorys cate)
        {
            cate = new Categorys();
            Category cd = null;
            int i = 0;
            while (HasCategory(buf[i]))
            {
                cd = new Category();
                cd.CategoryType = BitConverter.ToUInt16(buf, i);
                // The size field counts words. A size of 5 gives 10 data bytes, and the next
                // header then starts at i + 4 + 10 = i + 14.
                cd.CategorySize = BitConverter.ToUInt16(buf, i + 2) * 2;
                cd.CategoryData = new byte[cd.CategorySize];
                Array.Copy(buf, i + 4, cd.CategoryData, 0, cd.CategorySize);
                i = i + 4 + cd.CategorySize;
                cate.Add(cd);
            }
        }
        #endregion
    }
    #endregion
}
