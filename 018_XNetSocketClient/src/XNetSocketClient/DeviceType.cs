/*
 * Numbers the device kinds from 1 to 4, so zero matches no member.
 */
using System.IO.Ports;
using System.Net.Sockets;
using XNetSocketClient;

namespace XNetSocketClient
{
    public enum DeviceType
    {
        PLC_XD = 1,
        GBOX_4G = 2,
        WBOX = 3,
        PLC_XE = 4
    }
}
