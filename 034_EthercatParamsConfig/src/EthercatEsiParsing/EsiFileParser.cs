/*
 * Holds the parsed state of an EtherCAT slave description as public fields shared by the load and
 * parse methods: lists of SII categories and string entries, plus vendor and description info.
 */
using EthercatParamsConfig.DeviceLibrary;
using SiiCategoryCollections;
using SiiEntryCollections;

namespace EthercatEsiParsing
{
    class EsiFileParser
    {
        // Formats

        public SiiCategoryList Categories;
        /// <summary>
        /// Each SiiEntry pairs an integer index with its string value.
        /// </summary>
        public SiiEntryList Entries;
        public VendorInfo Vendor;
        public DescriptionsInfo Descriptions;

        // Methods

        public bool TryLoadDevice(byte[] buf, string device, string revision, string fromFile)
        {
            return true;
        }

        public void LoadSiiBuffer(byte[] buf, bool bFile)
        {
        }

        public bool TryParseEsi(byte[] xml, byte[] buff, out EtherCATInfo esiInfo)
        {
            esiInfo = null;
            return true;
        }

        public EtherCATInfo GetEtherCatInfo()
        {
            return null;
        }
    }
}
