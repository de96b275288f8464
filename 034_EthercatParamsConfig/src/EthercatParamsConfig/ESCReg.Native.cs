/*
 * Builds the byte request frames that read or write a slave controller register, and reads the
 * outcome from a reply. Each builder first writes the common header with
 * EtherCATRequestFile_Native.Create into a new FileProtocolWriter. The header holds the
 * subfunction byte, FuncNum.ESCReg, the timeout and the device number. ESCReg_Native.Create then
 * appends the address, the length and, for writes, the value to the same writer. TotalBuf returns
 * the finished frame, which is sent elsewhere. IsFunctionSucceed takes the function and error
 * bytes of the reply and turns them into a message.
 */
using System.Windows.Forms;

namespace EthercatParamsConfig
{
    /// <summary>
    /// 配置ESC寄存器参数
    /// </summary>
    public class ESCRegPara
    {
        public ushort StartAddr;
        /// <summary>
        /// IsWrite为false时，为读取ESC寄存器的字节数；
        /// IsWrite为true时，无效值，因为写入值为固定的2个字节。
        /// </summary>
        public ushort Length;
        /// <summary>
        /// 读写ESC寄存器子功能支持标志
        /// </summary>
        public enum SupportMode
        {
            /// <summary>
            /// Cast to byte, the enum value becomes the subfunction code in the request header:
            /// Read is 0 and Write is 1.
            /// </summary>
            Read,
            Write,
        }
        #region 公共方法
        /// <summary>
        /// 读ESC寄存器请求命令
        /// </summary>
        /// <param name="devNum">当前存储区号</param>
        /// <param name="startAddr">要读ESC的开始地址</param>
        /// <param name="length">要读的ESC的字节长度</param>
        public static byte[] CreateReadESCRequsetBuf(int devNum, int timeout, int startAddr, int length)
        {
            FileProtocolWriter write = new FileProtocolWriter();
            //命令头
            EtherCATRequestFile_Native.Create(write,(byte)SupportMode.Read, FuncNum.ESCReg, timeout, (ushort)devNum);
            //具体命令内容
            ESCRegPara para = new ESCRegPara();
            para.StartAddr = (ushort)startAddr;
            // Both casts keep only the low 16 bits, so a length of 70000 is sent as 4464; callers
            // must keep startAddr and length within 0 to 65535.
            para.Length = (ushort)length;
            ESCReg_Native.Create(write,para);

            return write.TotalBuf();
        }
        /// <summary>
        /// 写指定的ESC寄存器值请求命令
        /// </summary>
        public static byte[] CreateWriteESCRequestBuf(int devNum, int timeout, int startAddr,ushort value)
        {
            FileProtocolWriter write = new FileProtocolWriter();
            //命令头
            EtherCATRequestFile_Native.Create(write, (byte)SupportMode.Write, FuncNum.ESCReg, timeout, (ushort)devNum);
            //具体命令内容
            ESCRegPara para = new ESCRegPara();
            para.StartAddr = (ushort)startAddr;
            // The written value is a ushort, so the length is always 2 and the caller cannot
            // choose it.
            para.Length = 2;
            ESCReg_Native.Create(write, para,value);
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

            // The return value comes only from GetExcuteResult, and the switch sets nothing but
            // errmsg. For codes 0x00 and 0x02 errmsg keeps the value the caller passed in. 0x04
            // gives the invalid-function text. Any other code looks up err in the ESCReg error
            // table and falls back to an unknown-error text.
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
                    errmsg = EtherCATCommInfo.ESCReg.err.ContainsKey(err) ? EtherCATCommInfo.ESCReg.err[err] : Lang.Tr("未知错误");
                    break;
            }
            return succeeded;
        }
        #endregion
    }
}
