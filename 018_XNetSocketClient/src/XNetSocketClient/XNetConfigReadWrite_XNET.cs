/*
 * Adapts an XNet connection to IXNetConfigReadWrite. Port configuration goes through the
 * connection's network-type read and write calls. PLC register access turns a register type and an
 * offset into a hex address string for ReadNet or WriteNet.
 */
using XNetSocketClient.Common.PLCForm;

namespace XNetSocketClient
{
    public class XNetConfigReadWrite_XNET : IXNetConfigReadWrite
    {
        XNet net;
        public XNetConfigReadWrite_XNET(XNet net)
        {
            this.net = net;
        }

        #region 接口实现
        #region 网络配置

        /// <summary>
        /// The port's configuration is block 1 of the device, one per port number.
        /// </summary>
        public void ConfigNetwork_Read(byte comNum, byte[] buf)
        {
            net.ConfigNetworkType_Read(1, true, comNum, buf);
        }

        public void ConfigNetwork_Write(byte comNum, byte[] buf)
        {
            net.ConfigNetworkType_Write(1, true, comNum, buf);
        }
        #endregion

        #region PLC 读写
        public void Write(PLCRegType regType, int offset, short[] buf)
        {
            // The address is the register type's start address plus offset, formatted as at least
            // four uppercase hex digits; for example, a start of 0x1000 and an offset of 32 give
            // "1020".
            net.WriteNet((Common.Commands.CommandDefine.StartAddress_PLCReg[regType] + offset).ToString("X4"), buf);
        }
        public void Read(PLCRegType regType, int offset, short[] buf)
        {
            net.ReadNet((Common.Commands.CommandDefine.StartAddress_PLCReg[regType] + offset).ToString("X4"), buf);
        }
        #endregion
        #endregion

    }
}
