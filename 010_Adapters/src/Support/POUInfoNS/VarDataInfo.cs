namespace Support.POUInfoNS
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Support.InstInfoNS;

    /// <summary>Group of a global variable table (null: no group).</summary>
    [Serializable]
    public class GVTClassify
    {
        public string Name;
    }

    /// <summary>Sub-group of a system variable table (null: none).</summary>
    [Serializable]
    public class SYSGVTClassify
    {
        public string Name;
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

        /// <summary>Parses a register address such as "D100", "HD5" or "D100.3" (kind letters, decimal offset, optional bit).</summary>
        public static bool TryParse(string address, out DataMapInfo map)
        {
            map = null;
            if (string.IsNullOrEmpty(address))
                return false;
            string text = address.Trim().TrimStart('%');
            int i = 0;
            while (i < text.Length && char.IsLetter(text[i]))
                i++;
            InternalRegTypeEnum regType;
            if (i == 0 || i == text.Length || !Enum.TryParse(text.Substring(0, i), true, out regType) || !Enum.IsDefined(typeof(InternalRegTypeEnum), regType) || regType == InternalRegTypeEnum.None)
                return false;
            string[] parts = text.Substring(i).Split('.');
            int offset, bit = -1;
            if (parts.Length > 2 || !int.TryParse(parts[0], out offset) || (parts.Length == 2 && !int.TryParse(parts[1], out bit)))
                return false;
            map = new DataMapInfo { RegType = regType, Offset = offset, BitIndex = bit };
            return true;
        }

        public override string ToString()
        {
            return RegType.ToString() + Offset + (BitIndex >= 0 ? "." + BitIndex : "");
        }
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

    /// <summary>Kind of a data item's type: Var = a plain or array variable reached by its register; Base = an FB or STRUCT, reached through its members.</summary>
    public enum DataTypeMYTYPE
    {
        Var,
        Base,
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
        public DataTypeMYTYPE MyType = DataTypeMYTYPE.Var;
        /// <summary>Item this one stands for (alias / array element); null when it is itself real.</summary>
        public DataInfo RealDataInfo;

        /// <summary>A data item for an expression typed by the user; a register address ("D100") gets its register at once.</summary>
        public static DataInfo CreateTempMonitor(eTableType tableType, string expression)
        {
            var info = new DataInfo { TableType = tableType, Name = expression };
            DataMapInfo map;
            if (DataMapInfo.TryParse(expression, out map))
            {
                info.DataMap = map;
                info.VarMap.Add(new VarInfoStruct { Name = expression, Address = map.ToString(), TypeName = map.BitIndex >= 0 ? "BOOL" : "INT", Comment = "" });
            }
            return info;
        }

        public DataTypeMYTYPE GetMYTYPE()
        {
            return MyType;
        }

        /// <summary>The item that holds the data: the one this stands for, itself when it has a register, else null.</summary>
        public DataInfo GetRealDataInfo()
        {
            if (RealDataInfo != null)
                return RealDataInfo;
            return DataMap != null ? this : null;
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

    /// <summary>Register map of a variable as cached by the compiler: one row per member.</summary>
    [Serializable]
    public class DataMapCacheStruct
    {
        public DataMapInfo Value;
        public DataMapCacheStruct Next;
    }

    /// <summary>Turns a variable expression as typed ("a.b'comment", "a[1]") into the inner expression the tables use.</summary>
    public static class VarExpConverter
    {
        /// <summary>Returns the part before the first quote, trimmed; varExp gets the part after it ("" when none).</summary>
        public static string InputExp2InnerExp(string input, out string varExp)
        {
            varExp = "";
            if (input == null)
                return null;
            int q = input.IndexOf('\'');
            if (q >= 0)
            {
                varExp = input.Substring(q + 1);
                input = input.Substring(0, q);
            }
            return input.Trim();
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
