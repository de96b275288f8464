/*
 * Pairs a firmware image with a linked port value as one record.
 */
namespace LinkedPairs
{
    internal struct LinkedPair
    {
        public global::App.FirmwareImages.FirmwareImage PrimaryLink;
        public LinkedPortType SecondaryLink;
    }
}
