/*
 * Reads and writes a whole configuration as one raw byte buffer, with no port number.
 */
using System.IO.Ports;
using System.Net.Sockets;
using XNetSocketClient;

namespace XNetSocketClient
{
    public interface IXNetConfigReadWrite2
    {
        void Config_Read(byte[] buf);

        void Config_Write(byte[] buf);
    }
}
