/*
 * Builds a vendor id and vendor name from the SII header bytes and the string table.
 */
using System;
namespace EthercatParamsConfig
{
    #region 数据转换
    struct Vendor_Native
    {
        #region 解析VenderInfo信息
        /// <summary>
        /// 解析VenderInfo信息
        /// </summary>
        /// <param name="mbuf"></param>
        /// <param name="gbuf"></param>
        /// <param name="vdata"></param>
        /// <param name="stringdatas"></param>
        public static void ParseVenderInfo(byte[] mbuf, byte[] gbuf, out VendorInfo vdata, STRINGDatas stringdatas)
        {
            vdata = new VendorInfo();
            byte[] temp = new byte[4];
            Array.Copy(mbuf, 8 + 4 + 4, temp, 0, 4);
            // Bytes 16..19 are reversed before formatting, so 12 34 56 78 give "#x78563412".
            Array.Reverse(temp);
            vdata.Id = "#x" + BitConverter.ToString(temp).Replace("-", "");
            // gbuf[3] is a 1-based index into the string table.
            vdata.Name = stringdatas[gbuf[3] - 1].Data;
        }
        #endregion
    }
    #endregion
}
