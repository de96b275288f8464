/*
 * Builds a device's product code, revision number, type name and name from the SII header bytes
 * and the string table.
 */
using System;
namespace EthercatParamsConfig
{
    #region 数据结构转换
    struct Device_Native
    {
        #region 解析DeviceType信息
        /// <summary>
        /// 解析DeviceType信息
        /// </summary>
        /// <param name="gbuf"></param>
        /// <param name="nbuf"></param>
        /// <param name="ddata"></param>
        /// <param name="name"></param>
        /// <param name="stringdatas"></param>
        public static void ParseDeviceTypeInfo(byte[] gbuf, byte[] nbuf, out DeviceType ddata, out string name, STRINGDatas stringdatas)
        {
            ddata = new DeviceType();
            byte[] temp = new byte[8];
            Array.Copy(nbuf, 16 + 4, temp, 0, 8);
            // After reversing bytes 20..27, temp[4..7] hold bytes 20..23 in reverse order. Bytes
            // 01 02 03 04 there give ProductCode "#x04030201", and bytes 24..27 give RevisionNo in
            // the same way.
            Array.Reverse(temp);
            ddata.ProductCode = "#x" + BitConverter.ToString(temp, 4, 4).Replace("-", "");
            ddata.RevisionNo = "#x" + BitConverter.ToString(temp, 0, 4).Replace("-", "");

            // gbuf[2] and gbuf[3] are 1-based indexes into the string table.
            ddata.TypeName = stringdatas[gbuf[2] - 1].Data;
            name = stringdatas[gbuf[3] - 1].Data;
        }
        #endregion
    }
    #endregion
}
