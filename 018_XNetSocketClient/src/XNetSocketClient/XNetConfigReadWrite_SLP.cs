/*
 * Implements IXNetConfigReadWrite2 over the XNet connection passed to its constructor.
 */
using XNetSocketClient.Common.Commands;
using XNetSocketClient.Common.Commands.XSerial.Protocol;

namespace XNetSocketClient
{
    public class XNetConfigReadWrite_SLP : IXNetConfigReadWrite2
    {
        XNet net;
        public XNetConfigReadWrite_SLP(XNet net)
        {
            this.net = net;
        }
        #region 接口实现
        #region 网络配置

        public void Config_Read(byte[] buf)
        {
        }
        public void Config_Write(byte[] buf)
        {

        }
        #endregion
        #endregion
    }
}
