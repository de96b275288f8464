/*
 * Static delegate fields let outside code plug in communication actions: saving history logs,
 * progress steps, register checks, channel and oscilloscope setup, online state and PLC info. Each
 * field is null until assigned, so invoking one first throws a NullReferenceException. The two
 * length parsers set len to 0 and return true for any buffer.
 */
using System;
using System.Collections.Generic;
using ECAM.Data;
using System.Windows.Forms;
using ECAM.Common;

namespace ECAM.Communication
{
    /// <summary>
    /// Communication hooks
    /// </summary>
    public class ECAMComm
    {
        public static System.Action<List<LogData>> SaveHistoryLog;

        public static System.Action<int> CalcPerStepVal;

        public static EthercatParamsConfig.Common.Action ClearProgressVal;

        public static EthercatParamsConfig.Common.Action AddProgressVal;

        public static EthercatParamsConfig.Common.Func<string, bool> CheckRegValid;

        public static System.Action<ECAMChannelConfigGroups> ECAMChannelConfig;

        public static EthercatParamsConfig.Common.Func<byte[], bool> ECAMOscConfig;

        public static EthercatParamsConfig.Common.Func<bool> ECAMOscStart;

        public static EthercatParamsConfig.Common.Action ECAMOscStop;

        public static EthercatParamsConfig.Common.Func<byte[]> ECAMOscRead;

        public static EthercatParamsConfig.Common.Func<bool> IsOnLine;

        public static FuncOut<string, string, bool> GetPLCInfo;

        /// <summary>
        /// Total length of a log file
        /// </summary>
        /// <param name="buf"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static bool ParseLOGFileTotalLen(byte[] buf, out Int32 len)
        {
            // An out parameter must be assigned before returning; the result does not depend on
            // buf, so a null or empty buffer also gives 0 and true.
            len = 0;
            return true;
        }

        /// <summary>
        /// Total length of a settings file
        /// </summary>
        /// <param name="buf"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static bool ParseECAMFileTotalLen(byte[] buf, out Int32 len)
        {
            len = 0;
            return true;
        }
    }
}
