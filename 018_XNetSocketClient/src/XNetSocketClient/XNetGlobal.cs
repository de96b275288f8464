/*
 * Holds one process-wide XNet connection and its XNetComm wrapper in static fields. Connect opens
 * a TCP link, swaps in the new pair, disconnects the old instance while ignoring its errors, and
 * then searches for the device. Instance connects lazily to a local default on first read.
 */
using System;
namespace XNetSocketClient
{
    public struct RegAddr
    {
        public PLCRegType RegType;
        public int Num;
        public RegAddr(PLCRegType regType, int num)
        {
            this.RegType = regType;
            this.Num = num;
        }
    }

    class PLCSpecialReg
    {
        /// <summary>
        /// SSD register 47.
        /// </summary>
        public static readonly RegAddr WriteFlashValidate = new RegAddr(PLCRegType.SSD, 47);
    }

    /// <summary>
    /// Xnet的全局类定义.
    /// </summary>
    public class XNetGlobal
    {
        static XNet _instance = null;
        /// <summary>
        /// Stays null until Connect has run, so read Instance first if Comm must be set.
        /// </summary>
        static XNetComm _comm;

        /// <summary>
        /// Xnet实例访问.
        /// </summary>
        public static XNet Instance
        {
            get
            {
                if (_instance == null)
                    Connect(DeviceType.PLC_XD, "127.0.0.1", 2323, 0);

                return _instance;
            }
        }

        /// <summary>
        /// 通讯封包访问.
        /// </summary>
        public static XNetComm Comm
        {
            get { return _comm; }
        }

        /// <summary>
        /// 连接到以太网Xnet端.
        /// </summary>
        /// <param name="devType">连接的设备类型，参见DeviceType.</param>
        /// <param name="ip">以太网口的IP地址.</param>
        /// <param name="port">以太网端口.</param>
        /// <param name="comPort">本地虚拟的串口号.</param>
        public static void Connect(DeviceType devType, string ip, int port, int comPort)
        {
            XNet oldInstance = _instance;

            CommTcp comm = new CommTcp(ip, port);
            // An exception here leaves the previous instance and comm in place, since nothing has
            // been assigned yet.
            comm.Connect();

            _instance = new XNet(new XNetConnectParams(comPort, devType), comm);
            _comm = new XNetComm(_instance);

            try
            {
                // Errors while tearing down the old instance are swallowed so they cannot stop the
                // new one.
                if (oldInstance != null)
                    oldInstance.Disconnect();
            }
            catch (Exception)
            {
            }
            // This runs after the swap, so if it throws, _instance and _comm already point to the
            // new connection.
            _instance.Connect_Find_Device();
        }
    }
}
