using System;
using UtilityModule.CanOpenEds;

namespace CanOpen_V2.Ctrl
{
    /// <summary>Controller of the CANopen configuration module: its text translation hook and data type names.</summary>
    public class CanOpenCfgCtrl
    {
        /// <summary>Translates a text into the current language; the host may replace it (untranslated by default).</summary>
        public static Func<string, string> GetMultiLanguage = s => s;

        /// <summary>CiA 301 name of an EDS data type code ("UNSIGNED16"), or the code in hex when unknown.</summary>
        public static string GetDataTypeName(uint dataType)
        {
            if (Enum.IsDefined(typeof(EdsDataTypeEnum), dataType))
                return ((EdsDataTypeEnum)dataType).ToString().Substring(3).ToUpperInvariant();
            return "0x" + dataType.ToString("X4");
        }
    }
}
