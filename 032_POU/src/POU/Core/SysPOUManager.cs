/*
 * Rebuilds the static system POU list: Load empties SysPOUList, calls CreateSysLibC, InitFunctions
 * and InitFBs, and adds a POUDoc deserialized from the generated document's text. It then stamps
 * every list entry with fixed load metadata and the current time.
 */
using System;
using System.Xml.Serialization;
using Support.POUInfoNS;

namespace POU.Core
{
	public partial class SysPOUManager
    {
        /// <summary>
        /// 装载基础库
        /// </summary>
        public static void Load()
        {
            SysPOUList.Clear();

            var doc00 = CreateSysLibC();

            InitFunctions();
            InitFBs();

            SysPOUList.Add(MIMETIA.XSerializer.DeserializeFromStr<POUDoc>(doc00.ToString()));

            foreach (var item in SysPOUList)
            {
                InitSysPOUInfo(item);
            }
        }

        private static void InitSysPOUInfo(POUInfo pouInfo)
        {
            pouInfo.HelpContributor = "Braneza";
            pouInfo.POUCompileType = -1;
            pouInfo.Version = "装载基础库";

            pouInfo.SaveToLibraryFileDT = DateTime.Now;
            pouInfo.SaveToPouFileDT = null;
        }
	}
}
