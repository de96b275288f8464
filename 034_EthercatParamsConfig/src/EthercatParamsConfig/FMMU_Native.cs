/*
 * Maps each byte of an FMMU category buffer to a usage name.
 */
using System;
using System.Collections.Generic;
namespace EthercatParamsConfig
{
    struct FMMU_Native
    {
        #region 看有哪些类别
        enum Fmmu
        {
            Outputs = 0x01,
            Inputs = 0x02,
            MBoxState = 0x03
        }
        #endregion

        #region 解析FMMU信息
        public static void ParseFUUMInfo(byte[] buf, out List<String> fdata)
        {
            fdata = new List<String>();
            for (int i = 0; i < buf.Length; i++)
            {
                // Bytes 1, 2 and 3 give Outputs, Inputs and MBoxState, and any other value is
                // skipped. For example, {1, 0, 2} gives Outputs, Inputs.
                if (Enum.IsDefined(typeof(Fmmu), (int)(buf[i])))
                {
                    fdata.Add(Enum.ToObject(typeof(Fmmu), buf[i]).ToString());
                }
            }
        }
        #endregion
    }
}
