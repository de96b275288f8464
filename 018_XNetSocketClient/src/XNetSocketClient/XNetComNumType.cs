/*
 * AUTO_SEARCH is 0; ETHERNET and VIRTUAL_PORT use 129 and 240.
 */
using System.IO.Ports;
using System.Net.Sockets;
using XNetSocketClient;

namespace XNetSocketClient
{
    public enum XNetComNumType
    {
        VIRTUAL_PORT = 240,
        AUTO_SEARCH = 0,
        ETHERNET = 129
    }
}
