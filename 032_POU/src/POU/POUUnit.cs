using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Support.POUInfoNS;
using static POU.Common.DLLConfig;

namespace POU
{
    /// <summary>
    /// What the four user program units (function/function block, C/ladder) share of the manager's contract:
    /// the owning manager, the dispose notices and the parameter refresh through their description.
    /// </summary>
    [Serializable]
    public abstract class POUUnit
    {
        [NonSerialized]
        private POUManager module;
        [NonSerialized]
        private DefineDelegate.Action<IPOU> disposed;

        [XmlIgnore]
        public POUManager Module { get { return module; } set { module = value; } }

        public abstract POUInfo GetPOUInfo();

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
            GetPOUInfo()?.RefreshParaVaribleTypeNameFromTypeModifyInfo(typeModifyInfo);
        }

        public void RefreshInOutData(List<ModifyInfoStruct> varModifyInfo, List<ModifyInfoStruct> modifyInfo)
        {
            GetPOUInfo()?.RefreshParaVaribleTypeNameFromTypeModifyInfo(varModifyInfo);
        }

        public void Dispose()
        {
            disposed?.Invoke((IPOU)this);
        }
    }
}
