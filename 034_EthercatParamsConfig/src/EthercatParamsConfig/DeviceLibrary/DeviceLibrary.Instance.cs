using System.IO;
using System.Windows.Forms;

namespace EthercatParamsConfig.DeviceLibrary
{
    /// <summary>
    /// The loaded device descriptions (V2 model), looked up by vendor id, product code and revision.
    /// </summary>
    public class DeviceLibrary
    {
        public static readonly DeviceLibrary Instance = new DeviceLibrary();

        // Product codes of the two devices that get a sync manager watchdog of 10000
        // (EthercatSlaveDevParam.InitSpecialItemsInDevParam); not known here, so no device matches.
        public static readonly string ProductCode_Ncc_336 = string.Empty;

        public static readonly string ProductCode_OBDEVIK7s = string.Empty;

        /// <summary>The device of a loaded ESI file with these ids, or null.</summary>
        public DeviceInfo FindDevByKey(uint vendorId, uint productCode, uint revisionNo)
        {
            if (!loaded)
            {
                Load();
            }
            foreach (EtherCATInfo info in EtherCATInfo.LoadedInfos)
            {
                if (info.Vendor == null || info.Vendor.Id == null || info.Descriptions == null || info.Descriptions.Devices == null
                    || CheckRules.FromHexUintDec(info.Vendor.Id) != vendorId)
                {
                    continue;
                }
                DeviceInfo dev = info.Descriptions.Devices.Find(d => d.DevType != null
                    && CheckRules.FromHexUintDec(d.DevType.ProductCode) == productCode
                    && CheckRules.FromHexUintDec(d.DevType.RevisionNo) == revisionNo);
                if (dev != null)
                {
                    return dev;
                }
            }
            return null;
        }

        bool loaded;

        // The ESI files of the program's vendor directory, the same files the V1 library (EtherCATInfo.Infos) reads.
        void Load()
        {
            loaded = true;
            string dir = Path.Combine(Application.StartupPath, "ethercat", "vendorxml");
            if (!Directory.Exists(dir))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(dir, "*.xml"))
            {
                if (!file.Contains("Profile402"))
                {
                    EtherCATInfo.LoadFromFile(file);
                }
            }
        }
    }
}
