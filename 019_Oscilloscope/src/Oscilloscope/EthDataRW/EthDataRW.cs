/*
 * Static helpers for the oscilloscope's Ethernet data buffers, grouped into an encoding region
 * (CreateOscopeBuf) and a parsing region (PraseOSCBuf), plus two small result types that pair an
 * error message with a payload. The Try and Get methods report success through a bool and set
 * every out parameter before returning, so callers always receive defined values.
 */
using OscilloscopeItems = EthercatParamsConfig.OscilloscopeItems;
using System;

namespace Oscilloscope.EthDataRW
{
    public class ResponseResult
    {
        /// <summary>
        /// Error text travels with the returned bytes, so one object carries both the outcome and
        /// the data.
        /// </summary>
        public string errmsg;
        public byte[] buffer;

        public ResponseResult(string err, byte[] buf)
        {
            errmsg = err;
            buffer = buf;
        }
    }

    public class StateMachineResult
    {
        public string errmsg;
        /// <summary>
        /// The result is an unsigned 16-bit number, so it ranges from 0 to 65535.
        /// </summary>
        public UInt16 value;
        public StateMachineResult(string err, UInt16 val)
        {
            errmsg = err;
            value = val;
        }
    }

    public class EthDataRW
    {
        public static bool ParseTotalLen(byte[] buf, out int totalLen)
        {
            totalLen = 0;
            return true;
        }

        /// <summary>
        /// Three-character tag for the Ethernet file header.
        /// </summary>
        public const string EthFileHeader = "ETH";
        private static unsafe bool CheckHeader(Records.RecordHeader* header)
        {

            return true;
        }

        private static bool GetOscopeDataPointHead(byte[] buffer, out byte headNum, out string errMsg)
        {
            headNum = 0;
            errMsg = "";
            return true;
        }

        private static bool GetDecoder(byte[] buffer, out OscilloscopeDecoding.IOscilloscopeDecoder decoder, out string errMsg)
        {

            // Success is reported together with a null decoder, so callers must check the decoder
            // itself before calling it.
            decoder = null;
            errMsg = "";
            return true;
        }
        private static OscilloscopeEncoding.IOscilloscopeEncoder GetDataItem(byte collectType)
        {

            // Returns null for any collect type.
            return null;
        }

        public static bool GetFileWriterVer(out byte ver, out string errMsg)
        {
            ver = 0;
            errMsg = "";
            return true;
        }
        #region 编码
        internal static byte[] CreateOscopeBuf(byte fileVer, OscilloscopeItems oscItems)
        {

            return null;
        }
        #endregion
        #region 解析
        internal static bool PraseOSCBuf(byte[] buf, OscilloscopeItems items, out string errMsg, out ScopeDisplay.DisplaySettings oscData)
        {

            oscData = new ScopeDisplay.DisplaySettings();
            errMsg = "";
            return true;
        }
        #endregion
        internal static bool TryReadText(byte[] buffer, out string text)
        {
            text = "";
            return true;
        }
    }
}
