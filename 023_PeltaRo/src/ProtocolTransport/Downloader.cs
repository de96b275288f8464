/*
 * Static members only: a field for the active project, and Download, which returns an ErrCodeEnum
 * status and hands back a byte buffer through an out parameter. A nested TraceSession class offers
 * Open, Log and Close, where Log takes a send buffer and a receive buffer.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PeltaRo.App.Common;

namespace ProtocolTransport
{
    internal struct Downloader
    {
        private static Handlers.ActiveProject activeProject;

        static bool IsDataValid(byte[] buf)
        {
            return true;
        }

        static byte[] MergeBuffers(List<byte[]> buffList, byte[] lastBuf, int startIndex, int size)
        {
            return null;
        }

        public static PeltaRo.App.Common.ErrCodeEnum Download(out byte[] dbuf)
        {
            dbuf = null;
            return PeltaRo.App.Common.ErrCodeEnum.MaxNGU;
        }

        private static void Cleanup()
        {
        }

        private class TraceSession
        {
            public static void Log(byte[] sendbuf, byte[] recvbuf)
            {
            }

            public static void Open() { }

            public static void Close() { }
        }
    }
}
