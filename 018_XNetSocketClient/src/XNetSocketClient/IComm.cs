/*
 * Byte-level transport contract: connect, send and receive into buffer slices, close and query
 * connection state, with a settable receive timeout.
 */
using System.IO.Ports;
using System.Net.Sockets;
using XNetSocketClient;

namespace XNetSocketClient
{
    public interface IComm
    {
        bool Connect();

        void Close();

        bool IsConnect();

        int Send(byte[] buf, int offset, int size);

        int Recv(byte[] buf, int offset, int size);

        int Recv(byte[] buf, int recvTimeout);

        int ReceiveTimeout { set; get; }
    }
}
