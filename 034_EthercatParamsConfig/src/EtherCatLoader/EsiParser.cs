/*
 * Gathers the results of reading an ESI device description (a name/value list, the EEPROM
 * categories, vendor info and descriptions) as public fields beside the load and parse entry
 * points. No method shown here assigns these fields, so whatever code fills them must do so before
 * they are read.
 */
using System.Windows.Forms;

using EtherCatLoader;
using NameValueItems;
using NameValues;
using EepromCategories;
using EthercatParamsConfig.DeviceLibrary;
using EepromData;
namespace EtherCatLoader
{
    class EsiParser
    {

        public NameValues.NameValueList NameValueList;
        public EepromCategoryList CategoryList;
        public VendorInfo Vendor;
        public DescriptionsInfo Descriptions;



        public bool LoadEsi(byte[] data, string sourcePath, string name, string type)
        {
            return true;
        }

        private bool ParseSIIBuf(byte[] buf)
        {


            return true;
        }

        public void ProcessBuffer(byte[] data, bool enabled)
        {

        }

        private void ReadBuffer(byte[] data)
        {

        }

        public bool TryParseEsi(byte[] data, byte[] extraData, out EtherCATInfo info)
        {
            info = null;
            return true;
        }


        public EtherCATInfo GetParsedInfo()
        {

            return null;
        }




    }
}
