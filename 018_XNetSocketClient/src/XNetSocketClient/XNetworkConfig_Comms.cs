/*
 * Defines the sizes of the network configuration blocks, plus helpers that move one block between
 * a ConfigOne object and a device port. ReadBuf and Writebuf size a buffer from the block's
 * BUF_LEN and pass the port number through IXNetConfigReadWrite. They hand the bytes to the
 * block's Deserialize or take them from its Serialize. The nested XNet here is its own type,
 * reached as XNetworkConfig_Comms.XNet, and is distinct from the connection class of the same name
 * used by the read/write adapters.
 */
using XNetSocketClient.Common;
using XNetSocketClient.Common.PLCForm;

namespace XNetSocketClient
{
    #region 读取写入总大小
    /// <summary>
    /// 读取写入网络配置大小
    /// </summary>
    public class XNetworkConfig_Comms
    {
        public class XNet
        {
            /// <summary>
            /// Base for one configuration block; ReadBuf and Writebuf use BUF_LEN to size the
            /// buffer exchanged with the device, and Serialize and Deserialize convert the block to
            /// and from those bytes.
            /// </summary>
            public abstract class ConfigOne
            {
                public abstract int INDEX { get; }
                public abstract int BUF_LEN { get; }
                public abstract byte TYPE { get; }
                internal abstract byte[] Serialize();
                internal abstract void Deserialize(byte[] buf);
            }
            public class NL : ConfigOne
            {
                public override int INDEX { get { return 0; } }
                public override int BUF_LEN { get { return XNet.LEN_NL; } }
                public override byte TYPE { get { return 0; } }
                public string Subnetmask;
                public string Gateway;
                internal override byte[] Serialize() { return null; }
                internal override void Deserialize(byte[] buf) { }
            }
            public class PL_WIFI : ConfigOne
            {
                public override int INDEX { get { return 0; } }
                public override int BUF_LEN { get { return XNet.LEN_PL; } }
                public override byte TYPE { get { return 3; } }

                internal override byte[] Serialize() { return null; }
                internal override void Deserialize(byte[] buf) { }
            }

            public const int LEN_NET = 2;
            public const int LEN_STATION = 2;
            public const int LEN_PL = 33;
            public const int LEN_DLL = 65;
            public const int LEN_NL = 49;
            public const int LEN_TL = 65;
            public const int LEN_SL = 49;

            public static int TotalSize;
            static XNet()
            {
                // 265 is the sum of the seven block lengths above: 2+2+33+65+49+65+49.
                TotalSize = 265;
            }


            public static void ReadBuf(IXNetConfigReadWrite rw, int ethernetnum, out string ip, ConfigOne configbuf)
            {
                byte[] buf = null;
                buf = new byte[configbuf.BUF_LEN];
                // ethernetnum is cast to byte and used as the port index on the device.
                rw.ConfigNetwork_Read((byte)ethernetnum, buf);
                configbuf.Deserialize(buf);

                ip = "";
            }
            public static void Writebuf(IXNetConfigReadWrite rw, int ethernetnum, string ip, ConfigOne configbuf)
            {

                byte[] buf = null;
                byte[] retbuf = null;

                int netindex = ethernetnum;
                buf = configbuf.Serialize();
                // The byte cast keeps only the low eight bits, so a port number of 256 would
                // address port 0.
                rw.ConfigNetwork_Write((byte)netindex, buf);
                retbuf = new byte[configbuf.BUF_LEN];
                rw.ConfigNetwork_Read((byte)netindex, retbuf);
            }
        }
    }
    #endregion
}
