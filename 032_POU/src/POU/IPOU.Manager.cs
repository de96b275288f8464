using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Support.POUInfoNS;

namespace POU
{
    /// <summary>What POUManager asks of every program unit besides the editor contract.</summary>
    public partial interface IPOU : IDisposable
    {
        /// <summary>The manager that owns the unit.</summary>
        POUManager Module { get; set; }

        /// <summary>The unit's editor window, null while none is open.</summary>
        Form Form { get; }

        POUInfo GetPOUInfo();

        /// <summary>Rebuilds the unit's derived data after its description changed.</summary>
        void UpdatePOU();

        void AddDisposeEvent(Common.DLLConfig.DefineDelegate.Action<IPOU> handler);

        void RemoveDisposeEvent(Common.DLLConfig.DefineDelegate.Action<IPOU> handler);

        /// <summary>Applies variable/type changes to the unit's input/output parameters; reports what the ladder must follow.</summary>
        void RefreshInOutPara(List<ModifyInfoStruct> varModifyInfo, List<ModifyInfoStruct> typeModifyInfo, out List<ModifyInfoStruct> modifyInfoToLad);

        void RefreshInOutData(List<ModifyInfoStruct> varModifyInfo, List<ModifyInfoStruct> modifyInfo);
    }
}
