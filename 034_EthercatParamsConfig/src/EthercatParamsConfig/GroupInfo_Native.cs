/*
 * Reads a group's type and name from the SII string table.
 */
using System;
namespace EthercatParamsConfig
{
    #region 数据结构转换
    struct GroupInfo_Native
    {
        #region 解析GroupInfo信息
        /// <summary>
        /// 解析GroupInfo信息
        /// </summary>
        /// <param name="gbuf"></param>
        /// <param name="gdata"></param>
        /// <param name="stringdatas"></param>
        public static void ParseGroupTypeInfo(byte[] gbuf, out GroupInfo gdata, STRINGDatas stringdatas)
        {
            gdata = new GroupInfo();
            // String indexes are 1-based. gbuf[0] = 3 takes Type from stringdatas[2] and Name from
            // the next entry, stringdatas[3].
            int temp = gbuf[0] - 1;
            gdata.Type = stringdatas[temp].Data;
            gdata.Name = stringdatas[temp + 1].Data;
        }
        #endregion
    }
    #endregion
}
