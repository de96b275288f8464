/*
 * Presents the indexed-file reader as an IConfigParser: ParseConfig passes the raw bytes to
 * ParseConfigData and returns its success flag and error message.
 */
using AxisConfiguration.AxisCfg;
using ConfigParsing;
using NativeIndexedFile;
using System.Collections.Generic;

namespace AxisDataAdapters
{
    internal partial class AxisConfigReader : IndexedFileBase, IConfigParser
    {
        /// <summary>
        /// Implicitly chains to the base parameterless constructor, which initializes from a new
        /// 1024-byte buffer.
        /// </summary>
        public AxisConfigReader()
        {
        }

        public override byte GetStatus()
        {
            return 0;
        }

        /// <summary>
        /// Returns true for every command byte.
        /// </summary>
        public bool IsValidCommand(byte a)
        {
            return true;
        }

        public bool ParseConfig(byte[] data, List<SingleAxisConfigInfo> configs, out string errMsg)
        {
            return this.ParseConfigData(data, out errMsg);
        }
    }
}
