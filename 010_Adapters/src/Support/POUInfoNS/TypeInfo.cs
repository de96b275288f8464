namespace Support.POUInfoNS
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// IEC base types. The first sixteen are the built-in base types in the order of
    /// TypeRegistry.BaseTypeRegistry's bit-size table {1,8,8,8,16,16,32,32,64,64,32,64,8,16,32,64}.
    /// </summary>
    public enum IECBaseTypeEnum
    {
        BOOL,
        SINT,
        USINT,
        DBYTEBIT,
        INT,
        UINT,
        DINT,
        UDINT,
        LINT,
        ULINT,
        REAL,
        LREAL,
        BYTE,
        WORD,
        DWORD,
        LWORD,
        STRING,
        INT16,
        UINT16,
        Kinematics,
        T_ARRAY,
        T_STRUCT,
        T_POINT,
        TypeUknown,
        TypeBoolean,
        TypeByte,
        TypeInteger8,
        TypeUInteger8,
        TypeInteger16,
        TypeUInteger16,
        TypeInteger32,
        TypeUInteger32,
        TypeInteger64,
        TypeUInteger64,
        TypeReal32,
        TypeReal64,
    }

    /// <summary>A data type known to the IEC editor: a base type, a user STRUCT or an FB type.</summary>
    [Serializable]
    public class TypeInfo
    {
        /// <summary>Object that defines the type (a table or an FB); null for base types.</summary>
        [XmlIgnore, NonSerialized]
        public object Owner;
        public string Name;
        public string Type;
        public bool IsGlobal;

        public TypeInfo()
        {
        }

        public TypeInfo(object owner, string name, string type)
        {
            Owner = owner;
            Name = name;
            Type = type;
        }

        public static TypeInfo BOOLType { get { return new TypeInfo(null, "BOOL", "BOOL"); } }

        public static TypeInfo REALType { get { return new TypeInfo(null, "REAL", "REAL"); } }

        public static TypeInfo DINTType { get { return new TypeInfo(null, "DINT", "DINT"); } }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>Resolved shape of a type: Value is this level, Next the element (array/pointer) or first member (struct), members chained by Next.</summary>
    [Serializable]
    public class DataTypeCacheStruct
    {
        public DataTypeValue Value;
        public DataTypeCacheStruct Next;
        /// <summary>User variables seen by the type-name box, keyed by name.</summary>
        public Dictionary<string, UserVarEntry> UserVarS = new Dictionary<string, UserVarEntry>();

        [Serializable]
        public class DataTypeValue
        {
            public IECBaseTypeEnum TypeEnum;
            public int ArrayLength;
            public string TypeName;
            public string TypeName_Robot;
        }

        [Serializable]
        public class UserVarEntry
        {
            /// <summary>Type name of the variable.</summary>
            public string ukUcEOVkdW;
        }
    }

    /// <summary>Exported type table entry handed to the native compiler.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct Dll_TypeInfoStruct
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string Name;
        public int Size;
    }

    /// <summary>Collects the type table for the native side.</summary>
    public class TypeInfoHelper
    {
        public List<TypeInfo> TypeInfos = new List<TypeInfo>();
    }

    [Serializable]
    public class MemberInfoStruct
    {
        public string Name;
        public string TypeName;
        public string Comment;
        public DataTypeCacheStruct TypeCache;
    }

    [Serializable]
    public class ErrInfoStruct
    {
        public int ErrCode;
        public string ErrMsg;
    }

    public enum LockStateEnum
    {
        UnLock,
        Lock,
    }
}
