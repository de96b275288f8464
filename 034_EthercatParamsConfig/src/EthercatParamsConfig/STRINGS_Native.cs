/*
 * Reads the SII string table: a count byte followed by that many length-prefixed ASCII strings.
 */
using System;
using System.Text;
namespace EthercatParamsConfig
{
    #region 数据结构转换
    struct STRINGS_Native
    {
        #region 转换STRINGS
        public static void ParseSIISTRINGSInfo(byte[] buf, out STRINGDatas sdata)
        {
            sdata = new STRINGDatas();
            int temp = System.Convert.ToByte(buf[0]);
            int j = 1;
            // For example, bytes 02 03 61 62 63 01 78 give "abc" then "x". j moves past each
            // length byte and its text.
            while (temp-- > 0)
            {
                STRINGData ss = new STRINGData();
                ss.Length = buf[j];
                byte[] tt = new byte[ss.Length];
                Array.Copy(buf, j + 1, tt, 0, ss.Length);
                ss.Data = Encoding.ASCII.GetString(tt);
                j = j + ss.Length + 1;
                sdata.Add(ss);
            }
        }
        #endregion
    }
    #endregion
}
