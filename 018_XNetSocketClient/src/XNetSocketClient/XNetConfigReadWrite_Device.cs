/*
 * Moves a port's configuration block between a caller's byte array and the device through XNet
 * commands. Reading runs a C31 command and copies its value bytes out; writing sends a C13 command
 * carrying the buffer.
 */
using System;
using System.Linq;
using XNetSocketClient.Common.Commands;
using XNetSocketClient.Common.Commands.Define.XSerial;
using XNetSocketClient.Common.Commands.XSerial.Protocol;

namespace XNetSocketClient
{
    public class XNetConfigReadWrite_Device : IXNetConfigReadWrite2
    {
        XNet net;
        public XNetConfigReadWrite_Device(XNet net)
        {
            this.net = net;
        }

        #region 接口实现
        #region 网络配置

        public void Config_Read(byte[] buf)
        {
            var value = net.ExecuteCommand(new C31(0)).GetValueBytes();
            if (value != null && buf != null)
            {
                // Only the shorter of the two lengths is copied, so a short reply leaves the tail
                // of buf unchanged and a long reply is cut to fit.
                Array.Copy(value, buf, Math.Min(value.Length, buf.Length));
            }
        }
        public void Config_Write(byte[] buf)
        {

            net.ExecuteCommand(new C13(0, buf));
        }
        #endregion

        #endregion
    }
}
