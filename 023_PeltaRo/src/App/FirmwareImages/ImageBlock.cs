namespace App.FirmwareImages
{
    /// <summary>The header block of a firmware image file (FirmwareImage.Header).</summary>
    internal struct ImageBlock
    {
    }
}
