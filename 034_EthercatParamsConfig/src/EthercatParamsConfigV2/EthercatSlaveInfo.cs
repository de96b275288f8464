using System;

namespace EthercatParamsConfigV2
{
    /// <summary>Vendor id text of a V2 slave ("0x" + hex, as IsPeltaRoDevice compares it).</summary>
    public static class EthercatSlaveInfo
    {
        public static string GetVendorString(uint vendorId)
        {
            return "0x" + vendorId.ToString("X");
        }

        /// <summary>The vendor id number of a vendor string made by GetVendorString.</summary>
        public static int GetDevType(string vendor)
        {
            return Convert.ToInt32(vendor.Substring(2), 16);
        }
    }

    public static class Utility
    {
        /// <summary>The shift time a slave keeps when half its sync time is under this value.</summary>
        public const uint SyncTime = 10000;
    }
}
