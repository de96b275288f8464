using System;
using System.Collections.Generic;
using Support.POUInfoNS;

namespace LD
{
    /// <summary>Entry of the ladder editor for POU changes; the editor subscribes to POUModified.</summary>
    public static class XDocument
    {
        public static event Action<List<ModifyInfoStruct>> POUModified;

        public static void LD_POUModifyCallback(List<ModifyInfoStruct> modifyInfo)
        {
            POUModified?.Invoke(modifyInfo);
        }
    }
}

namespace MapGroupAPI
{
    /// <summary>Entry of the POU-generated ladder groups for POU changes; subscribers listen on POUModified.</summary>
    public static class MapGroupMng
    {
        public static event Action<List<ModifyInfoStruct>> POUModified;

        public static void LDPOU_POUModifyCallback(List<ModifyInfoStruct> modifyInfo)
        {
            POUModified?.Invoke(modifyInfo);
        }
    }
}
