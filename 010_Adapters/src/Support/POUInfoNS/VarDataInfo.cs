namespace Support.POUInfoNS
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Support.InstInfoNS;

    /// <summary>Group of a global variable table.</summary>
    public enum GVTClassify
    {
        GVT_UNKNOWN = -1,
        GTV_DEFAULT,
        GTV_SYS,
        GTV_EIP,
        GTV_PID,
    }

    /// <summary>Sub-group of a system variable table.</summary>
    public enum SYSGVTClassify
    {
        None,
        Axis,
        Comm,
    }

    /// <summary>One variable of a variable table (global table or POU interface).</summary>
    [Serializable]
    public class VarDataInfo
    {
        public string Name;
        /// <summary>Type name as written by the user ("DINT", "Global.Pt", ...).</summary>
        public string DataType;
        /// <summary>Register address ("D100", "%MW4"...); empty for anonymous variables.</summary>
        public string Address;
        public string InitValue;
        public string Comment;
        public bool IsConstant;

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>Register behind a variable: kind, offset and its text form.</summary>
    [Serializable]
    public class DataMapInfo
    {
        public InternalRegTypeEnum RegType;
        public int Offset;
        /// <summary>Bit number inside the register for bit access, -1 for whole registers.</summary>
        public int BitIndex = -1;
    }

    /// <summary>Register address of a variable as used by the monitor and the communication.</summary>
    [Serializable]
    public class RegInfoStruct
    {
        public InternalRegTypeEnum RegType;
        public int Offset;
        public int BitIndex = -1;
        public string AddrString;
    }

    /// <summary>What the monitor needs to watch a variable.</summary>
    [Serializable]
    public class MonitorVarInfoStruct
    {
        public string Name;
        public string Address;
        public IECBaseTypeEnum DataType;
        public int Length;
        public string Value;

        public void Reset()
        {
            Name = "";
            Address = "";
            DataType = IECBaseTypeEnum.BOOL;
            Length = 0;
            Value = "";
        }
    }

    public enum DataTypeKindEnum
    {
        Base,
        Array,
        Struct,
        FB,
        Pointer,
    }

    /// <summary>Variable description for editors (QOI monitor, comments).</summary>
    [Serializable]
    public class VarInfoStruct
    {
        public string Name;
        public string TypeName;
        public string Address;
        public string Comment;
        public DataTypeKindEnum Kind;

        public void Reset()
        {
            Name = "";
            TypeName = "";
            Address = "";
            Comment = "";
            Kind = DataTypeKindEnum.Base;
        }
    }

    /// <summary>How a data item is reached: Base = directly by its register; Member = through a struct/FB member path.</summary>
    public enum DataTypeMYTYPE
    {
        Base,
        Member,
    }

    /// <summary>Resolved data item of a variable expression.</summary>
    [Serializable]
    public class DataInfo
    {
        public enum eTableType
        {
            TempTable,
            GlobalTable,
            LocalTable,
        }

        public eTableType TableType;
        public string Name;
        /// <summary>Variable rows behind the item (the first is the variable itself).</summary>
        public List<VarInfoStruct> VarMap = new List<VarInfoStruct>();
        public DataMapInfo DataMap;
        /// <summary>Member description used for struct/FB member access.</summary>
        public MemberInfoStruct DataType;
        public DataTypeCacheStruct TypeCache;
        public bool ExtraDataParseOK = true;
        public DataTypeMYTYPE MyType = DataTypeMYTYPE.Base;
        /// <summary>Item this one stands for (alias / array element); null when it is itself real.</summary>
        public DataInfo RealDataInfo;

        public static DataInfo CreateTempMonitor(eTableType tableType, string expression)
        {
            return new DataInfo { TableType = tableType, Name = expression };
        }

        public DataTypeMYTYPE GetMYTYPE()
        {
            return MyType;
        }

        public DataInfo GetRealDataInfo()
        {
            return RealDataInfo ?? this;
        }
    }

    /// <summary>Parameter node of a POU call (operand of a ladder/ST call).</summary>
    [Serializable]
    public class ParamNodeInfo
    {
        public string Name;
        public string TypeName;

        /// <summary>Array indices of the expression must be integer constants: "a[1]" is valid, "a[x.y]" or "a[]" not.</summary>
        public static bool CheckArrayIndexTypeValid(DataInfo info, out string errMsg)
        {
            errMsg = "";
            string exp = info == null ? null : info.Name;
            if (string.IsNullOrEmpty(exp))
                return true;
            int pos = 0;
            while ((pos = exp.IndexOf('[', pos)) >= 0)
            {
                int end = exp.IndexOf(']', pos);
                if (end < 0)
                {
                    errMsg = exp;
                    return false;
                }
                foreach (string idx in exp.Substring(pos + 1, end - pos - 1).Split(','))
                {
                    int v;
                    if (!int.TryParse(idx.Trim(), out v))
                    {
                        errMsg = idx;
                        return false;
                    }
                }
                pos = end + 1;
            }
            return true;
        }

        /// <summary>
        /// Checks a struct/FB member reference: returns false when the name is a plain member path ("a.b"),
        /// true when it carries an illegal part; end is the index where the member path ends.
        /// </summary>
        public static bool CheckStructMemberParamNode(MemberInfoStruct member, string name, out int end)
        {
            end = name == null ? 0 : name.Length;
            if (string.IsNullOrEmpty(name))
                return true;
            foreach (string part in name.Split('.'))
            {
                if (part.Length == 0)
                {
                    end = name.IndexOf("..", StringComparison.Ordinal);
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>Result of a rule check of a variable reference.</summary>
    [Serializable]
    public class RuleCheckErrResult
    {
        public static readonly RuleCheckErrResult None = new RuleCheckErrResult();
        public int ErrCode;
        public string ErrMsg;
    }

    /// <summary>Global variable entry handed to the native compiler.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct Dll_GVLInfoStruct
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string Name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string TypeName;
        public byte RegType;
        public int Offset;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Dll_DataTypeDetailInfoStruct
    {
        public int TypeEnum;
        public int Size;
    }

    public enum VarClassify
    {
        Input,
        Output,
        InOut,
        Local,
    }

    public enum LibraryType
    {
        User,
        System,
    }

    /// <summary>Object code of one library POU.</summary>
    [Serializable]
    public class LibraryObjCodeStruct
    {
        public string Name;
        public byte[] Code;
    }
}
