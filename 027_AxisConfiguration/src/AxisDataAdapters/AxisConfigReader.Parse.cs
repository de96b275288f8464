namespace AxisDataAdapters
{
    internal partial class AxisConfigReader
    {
        /// <summary>Parses the configuration blocks of an axis file (the reader's format is not known here: nothing is parsed).</summary>
        private bool ParseConfigData(byte[] data, out string errMsg)
        {
            errMsg = string.Empty;
            return false;
        }
    }
}
