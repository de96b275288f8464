/*
 * Network protocol codes in one byte; None is 0, and the NetType_ names alias Modbus and Free.
 */
using System.IO.Ports;
using System.Net.Sockets;
using XNetSocketClient;

namespace XNetSocketClient
{
    public enum SupportNetType : byte
    {
        XNet = 3,
        Modbus = 1,
        Free = 2,
        None = 0,
        NetType_Modbus = Modbus,
        NetType_FreeForamt = Free
    }
}
