namespace Support.POUInfoNS
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using Support.POUInfoNS.Base;

    public enum POUType
    {
        Program,
        Function,
        FunctionBlock,
    }

    public enum POULanguage
    {
        LD,
        ST,
        C,
    }

    /// <summary>Description of one POU (function / function block): name, operator, interface variables, library stamps.</summary>
    [Serializable]
    public class POUInfo
    {
        public string Name;
        /// <summary>Operator (short call name) of the POU.</summary>
        public string Operator;
        public POUType PouType;
        public POULanguage Language;
        public string HelpContributor;
        public int POUCompileType;
        public string Version;
        public DateTime SaveToLibraryFileDT;
        public DateTime? SaveToPouFileDT;
        /// <summary>Interface variables (inputs, outputs, locals).</summary>
        public List<VarDataInfo> VarLst = new List<VarDataInfo>();
        [XmlIgnore]
        public List<EdgeCommandInfo> EdgeCommandInfoLst = new List<EdgeCommandInfo>();

        /// <summary>Renamed or deleted types: variables typed by a renamed type (UpdatedNameLst = [old, new]) take the new name.</summary>
        public void RefreshParaVaribleTypeNameFromTypeModifyInfo(List<ModifyInfoStruct> typeModifyInfo)
        {
            if (typeModifyInfo == null)
                return;
            foreach (ModifyInfoStruct mod in typeModifyInfo)
            {
                if (mod == null || mod.ModifyType != ModifyEnumType.Rename || mod.UpdatedNameLst.Count < 2)
                    continue;
                foreach (VarDataInfo v in VarLst)
                {
                    if (v != null && string.Equals(v.DataType, mod.UpdatedNameLst[0], StringComparison.OrdinalIgnoreCase))
                        v.DataType = mod.UpdatedNameLst[1];
                }
            }
        }

        public bool ContainUriInfoInEdgeCommandInfoCurUriLst(string uri)
        {
            return EdgeCommandInfoLst.Exists(e => e.Uri == uri);
        }

        public void AddEdgeCommandInfoInLst(EdgeCommandInfo info)
        {
            EdgeCommandInfoLst.Add(info);
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>Library encryption settings of a POU.</summary>
    [Serializable]
    public struct EncryptInfoStruct
    {
        public bool IsEncrypted;
        public string Password;
    }

    /// <summary>Function signature entry handed to the native compiler.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct Dll_FuncSignatureInfoStruct
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string Name;
        public int ParamCount;
    }

    /// <summary>Collects the function signature table for the native side.</summary>
    public class FuncSignatureInfoHelper
    {
        public List<Dll_FuncSignatureInfoStruct> FuncSignatureInfos = new List<Dll_FuncSignatureInfoStruct>();
    }
}

namespace Support.POUInfoNS.Base
{
    using System;

    /// <summary>Rising/falling-edge command of a rich-property variable used in a POU.</summary>
    [Serializable]
    public class EdgeCommandInfo
    {
        public string Uri;
        [NonSerialized]
        public POUInfo Pou;
        public bool Enable;

        public EdgeCommandInfo()
        {
        }

        public EdgeCommandInfo(string uri, POUInfo pou, bool enable)
        {
            Uri = uri;
            Pou = pou;
            Enable = enable;
        }
    }

    /// <summary>Ladder module range of a POU.</summary>
    public class POULadModuleInfo
    {
        public string Name;
        public int Start;
        public int End;
    }
}

namespace Support.POUInfoNS.Trans
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct Dll_ClassicalInstSigInfoStruct
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string Name;
        public int ParamCount;
    }
}
