/*
 * Builds the request frames for the slave scan function and checks its replies. Each builder
 * creates a new FileProtocolWriter and writes the common header with
 * EtherCATRequestFile_Native.Create. The header holds a SupportMode subfunction byte,
 * FuncNum.Scan, the timeout and a 16-bit station number, and TotalBuf returns the frame. Only the
 * SII write adds a payload after the header. EtherCATInfo's slave scan sends the SII read first
 * and the SDO list read second, each built here.
 */
namespace EthercatParamsConfig
{
    /// <summary>
    /// 从站扫描功能
    /// </summary>
    public class EtherCatSlaveScan
    {
        /// <summary>
        /// 执行阶段
        /// </summary>
        public enum BlockType
        {
            /// <summary>
            /// 执行功能
            /// </summary>
            FuncScan,
        }
        /// <summary>
        /// 支持的子功能类别
        /// </summary>
        public enum SupportMode
        {
            /// <summary>
            /// 读SII值
            /// </summary>
            ReadSII,
            /// <summary>
            /// 写SII值
            /// </summary>
            WriteSII,
            /// <summary>
            /// 读SDO列表值
            /// </summary>
            ReadSDOList,
            /// <summary>
            /// 扫描从站
            /// </summary>
            Scan,
        }



        #region 生产命令文件

        /// <summary>
        /// 创建扫描从站功能的请求命令
        /// </summary>
        public static byte[] CreateScanAllSlavesRequestBuf(int timeout)
        {
            FileProtocolWriter write = new FileProtocolWriter();
            // Scanning all slaves targets no single station, so the device number is the fixed
            // value 0xFFF0. The subfunction bytes are ReadSII 0, WriteSII 1, ReadSDOList 2 and
            // Scan 3.
            EtherCATRequestFile_Native.Create(write, (byte)SupportMode.Scan, FuncNum.Scan, timeout, (ushort)0xFFF0);
            return write.TotalBuf();
        }
        /// <summary>
        /// 读SII 值命令文件
        /// </summary>
        /// <param name="index">SII索引</param>
        public static byte[] CreateReadSIIRequestBuf(int index, int timeout)
        {
            FileProtocolWriter write = new FileProtocolWriter();
            // The station index is cast to ushort, so a value above 65535 keeps only its low 16
            // bits.
            EtherCATRequestFile_Native.Create(write, (byte)SupportMode.ReadSII, FuncNum.Scan, timeout, (ushort)index);
            return write.TotalBuf();
        }
        /// <summary>
        /// 读SDO列表请求文件
        /// </summary>
        public static byte[] CreateReadSDOListRequest(int index, int timeout)
        {
            FileProtocolWriter write = new FileProtocolWriter();
            EtherCATRequestFile_Native.Create(write, (byte)SupportMode.ReadSDOList, FuncNum.Scan, timeout, (ushort)index);
            return write.TotalBuf();
        }
        /// <summary>
        /// 创建写SII值请求命令
        /// </summary>
        /// <param name="buf" type="byte[]" >要写入的地址值</param>
        public static byte[] CreateWriteSIIRequestBuf(int index, int timeout, byte[] buf)
        {
            FileProtocolWriter write = new FileProtocolWriter();
            EtherCATRequestFile_Native.Create(write, (byte)SupportMode.WriteSII, FuncNum.Scan, timeout, (ushort)index);
            // The SII bytes are appended after the header with AddWithHead and a tag of 0. This
            // method does no length check on the buffer.
            write.AddWithHead((ushort)0x00, buf);
            return write.TotalBuf();
        }
        /// <summary>
        /// 解析执行结果，是否执行成功
        /// </summary>
        public static bool IsFunctionSucceed(byte[] buf, ref string errmsg)
        {
            byte fun;
            byte err;
            byte errData;
            bool succeeded = EtherCATResponseFile_Native.GetExcuteResult(buf, out fun, out err, out errData);
            // Works like the register reply check: GetExcuteResult decides the result, errmsg
            // stays unchanged for 0x00 and 0x02, 0x04 gives the invalid-function text, and any
            // other code looks up err in the Scan error table.
            switch (fun)
            {
                case 0x04:
                    errmsg = Lang.Tr("功能无效");
                    break;
                case 0x00:
                    break;
                case 0x02:
                    break;
                default:
                    errmsg = EtherCATCommInfo.Scan.err.ContainsKey(err) ? EtherCATCommInfo.Scan.err[err] : Lang.Tr("未知错误");
                    break;
            }
            return succeeded;
        }


        #endregion
    }
}
