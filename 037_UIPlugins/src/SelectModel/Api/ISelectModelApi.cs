using System.Collections.Generic;

namespace UIPlugins.SelectModel.Api
{
    /// <summary>
    /// The host's side of the model picker: the connected PLC's model, the project's model, the
    /// model catalogue and the change of the project's model.
    /// </summary>
    public interface ISelectModelApi
    {
        /// <summary>true = a PLC is connected; model null = its model is unknown to this program.</summary>
        bool GetCurPlcModel(out string group, out string serial, out string model, out bool showSpecial);

        /// <summary>nulls = the project has no model.</summary>
        void GetCurProModel(out string group, out string serial, out string model);

        List<PLCGroup> GetPlcGroups(bool showSpecial);

        /// <summary>false keeps the dialog open.</summary>
        bool ChangePlcModel(string group, string serial, string model, bool isInit);
    }

    public class PLCGroup
    {
        public string GroupName;
        public List<PLCSerial> Serials = new List<PLCSerial>();
    }

    public class PLCSerial
    {
        public string SerialName;
        public List<PLCModel> Models = new List<PLCModel>();
    }

    public class PLCModel
    {
        public string ModelName;
        public int InputNum;
        public int OutputNum;
    }
}
