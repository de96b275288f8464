/*
 * Bundles a firmware image's header and body bytes with its source, size, version, checksum and
 * PLC firmware info in one value type.
 */
namespace FirmwareImages
{
    internal struct FirmwareImage
    {
        public DataBlockInfo FirmwareSource;
        public uint ImageSize;
        public short ImageVersion;
        public byte[] ImageHeader;
        public byte[] ImageBody;
        public short ImageChecksum;
        public PeltaRo.App.XCPLC.PLCFWInfoStruct FirmwareInfo;
    }
}
