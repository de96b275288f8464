namespace VendorInfoParsing
{
    /// <summary>
    /// Static helper; the name table is passed in, not held.
    /// </summary>
    internal struct VendorInfoParser
    {
        /// <summary>
        /// Parsing SII Vendor Categories (OC) data
        /// </summary>
        /// <param name="bufferValue"> All block data </param>
        /// <param name="typeSIIValue"> Identifier for this section of data </param>
        public static void ParseVendorInfo(byte[] bufferValue, byte[] typeSIIValue, out EthercatParamsConfig.DeviceLibrary.VendorInfo vendorInfo, NameValues.NameValueList nameValues)
        {
            // A new, empty VendorInfo comes back; nameValues is left untouched.
            vendorInfo = new EthercatParamsConfig.DeviceLibrary.VendorInfo();
        }
    }
}
