using System.Collections.Generic;
using System.Xml.Linq;
using Support.POUInfoNS;

namespace POU.Core
{
    /// <summary>Document form of a library unit, as the library XML stores it.</summary>
    public class POUDoc : POUInfo
    {
    }

    public partial class SysPOUManager
    {
        /// <summary>The built-in library units.</summary>
        public static List<POUInfo> SysPOUList = new List<POUInfo>();

        /// <summary>Builds the document of the built-in C library unit.</summary>
        private static XDocument CreateSysLibC()
        {
            return MIMETIA.XSerializer.SerializeToDoc(new POUDoc { Name = "SysLibC", PouType = POUType.FunctionBlock, Language = POULanguage.C });
        }

        /// <summary>Built-in functions: their definitions come with the product's library files, none are in the sources.</summary>
        private static void InitFunctions()
        {
        }

        /// <summary>Built-in function blocks: as InitFunctions.</summary>
        private static void InitFBs()
        {
        }
    }
}
