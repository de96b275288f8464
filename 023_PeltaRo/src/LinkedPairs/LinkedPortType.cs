namespace LinkedPairs
{
    /// <summary>The port a firmware image is written through (LinkedPair.SecondaryLink).</summary>
    internal struct LinkedPortType
    {
        /// <summary>A block written through the port (FirmwareUpdater.WriteBlock).</summary>
        internal struct BlockInfo
        {
        }
    }
}
