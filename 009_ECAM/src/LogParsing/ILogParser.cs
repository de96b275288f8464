/*
 * Contract that parses log entries from bytes and reports failure through an error string.
 */
using System.Collections.Generic;
using ECAM;

namespace LogParsing
{
    internal interface ILogParser
    {
        bool Accepts(byte version);
        bool TryParseLogs(byte[] data, out List<LogData> logs, out string error);
    }
}
