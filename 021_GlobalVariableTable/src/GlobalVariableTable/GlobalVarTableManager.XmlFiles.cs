using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Support.POUInfoNS;

namespace GlobalVariableTable
{
    public partial class GlobalVarTableManager
    {
        /// <summary>Writes the object as XML to the file (DLLConfig.GenericFunc.WriteObjectToTextXMLFile).</summary>
        public static bool WriteObjectToTextXMLFile(object obj, string path)
        {
            try
            {
                using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                    new XmlSerializer(obj.GetType()).Serialize(stream, obj);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Reads the file as XML into an object of obj's type and hands it back through obj.</summary>
        public static bool ReadObjectFromTextXMLFile(ref object obj, string path)
        {
            try
            {
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                    obj = new XmlSerializer(obj.GetType()).Deserialize(stream);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>True when a file of version fileVersion can be read by this version (no newer than it).</summary>
        public static bool DecideVersion(int fileVersion, int currentVersion)
        {
            return fileVersion <= currentVersion;
        }

        /// <summary>All global variables of all tables, in table order.</summary>
        public List<VarDataInfo> GetAllGblVarInfo()
        {
            List<VarDataInfo> list = new List<VarDataInfo>();
            foreach (GVT table in this)
            {
                if (table != null && table.GlobalVars != null)
                    list.AddRange(table.GlobalVars);
            }
            return list;
        }
    }

    /// <summary>Hardware description (XML) of the connected model, read by DLLConfig.GenericFunc.GetHardware.</summary>
    public static class MeInfro
    {
        public static string wordXML = "";
    }

    public partial class UpdateDLL
    {
        /// <summary>Global variables as last exported to the native compiler.</summary>
        public static Dll_GVLInfoStruct[] gl_varInfos;
    }
}
