namespace FirmwareImages
{
    /// <summary>Where a firmware image's data came from (FirmwareImage.FirmwareSource).</summary>
    internal struct DataBlockInfo
    {
    }
}
