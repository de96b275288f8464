/*
 * Pairs a network IP endpoint with a byte payload for it.
 */
namespace RemoteEndpoints
{
    using System.Net;

    internal struct RemoteEndpoint
    {
        public IPEndPoint EndpointAddress;
        public byte[] EndpointPayload;
    }
}
