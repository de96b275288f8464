/*
 * Reads and writes a numbered port's network settings as raw bytes, and typed PLC registers from
 * an offset as 16-bit words.
 */
using System.IO.Ports;
using System.Net.Sockets;
using XNetSocketClient;

namespace XNetSocketClient
{
    public interface IXNetConfigReadWrite
    {
        void ConfigNetwork_Read(byte comNum, byte[] buf);

        void ConfigNetwork_Write(byte comNum, byte[] buf);

        void Write(PLCRegType regType, int offset, short[] buf);

        void Read(PLCRegType regType, int offset, short[] buf);
    }
}
