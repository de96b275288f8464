/*
 * Holds host, port, station number and timeout for one connection.
 */
namespace ConnectionRecords
{
    internal struct ConnectionRecord
    {
        public int ConnectionPort;
        public int ConnectionStation;
        public string ConnectionHost;
        public uint ConnectionTimeout;
    }
}
