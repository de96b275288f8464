using System.Collections.Generic;
using System.Windows.Forms;
using Support.POUInfoNS;
using static POU.Common.DLLConfig;

namespace POU
{
    public partial class Function_C
    {
        [System.NonSerialized]
        private POUManager module;
        [System.NonSerialized]
        private DefineDelegate.Action<IPOU> disposed;

        [System.Xml.Serialization.XmlIgnore]
        public POUManager Module { get { return module; } set { module = value; } }

        public Form Form { get { return _Form; } }

        public POUInfo GetPOUInfo()
        {
            return POUBaseInfo;
        }

        public void UpdatePOU()
        {
            POUModifyHandle?.Invoke(IECPOUSenderEnum.POU, new ModifyEventArgs());
        }

        public void AddDisposeEvent(DefineDelegate.Action<IPOU> handler)
        {
            disposed += handler;
        }

        public void RemoveDisposeEvent(DefineDelegate.Action<IPOU> handler)
        {
            disposed -= handler;
        }

        public void RefreshInOutPara(List<ModifyInfoStruct> varModifyInfo, List<ModifyInfoStruct> typeModifyInfo, out List<ModifyInfoStruct> modifyInfoToLad)
        {
            modifyInfoToLad = new List<ModifyInfoStruct>();
            POUBaseInfo?.RefreshParaVaribleTypeNameFromTypeModifyInfo(typeModifyInfo);
        }

        public void RefreshInOutData(List<ModifyInfoStruct> varModifyInfo, List<ModifyInfoStruct> modifyInfo)
        {
            POUBaseInfo?.RefreshParaVaribleTypeNameFromTypeModifyInfo(varModifyInfo);
        }

        public void Dispose()
        {
            disposed?.Invoke(this);
        }
    }
}
