using System;

namespace EipScanner.Model.XMLAnalysis
{
    /// <summary>
    /// Vendor of a description file: its names and the device the file describes.
    /// </summary>
    [Serializable]
    public class VendorInfor
    {
        public string VName;
        public string CName;
        public DeviceInfo mEDSInfo;
    }
}
