/*
 * Defines sequentially laid out, serializable structs marshalled to native memory. Each
 * Dll_InstInfoStruct carries nine inline Operand_InfoStruct slots, and each operand embeds an
 * Object_InfoStruct of three 30-element arrays, so field order and SizeConst values fix the native
 * layout.
 */
namespace Support.InstInfoNS
{
    using System;
    using System.Runtime.InteropServices;

    [Serializable, StructLayout(LayoutKind.Sequential)]
    public struct Dll_InstInfoStruct
    {
        public ushort OperatorCode;
        /// <summary>
        /// ByValTStr with SizeConst 20 reserves an inline 20-character buffer that includes the
        /// terminator, so at most 19 characters survive marshalling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=20)]
        public string UserOperatorStr;
        public OperatorClassEnum OperatorClass;
        public InstTypeEnum InstType;
        public InputTypeEnum InputType;
        public TriggerTypeEnum TriggerType;
        public byte ConditionNum;
        public byte OperandNum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=9)]
        public Operand_InfoStruct[] Operand;
        public byte TGPos;
        public InstPermitType InstPermit;
    }

    [Serializable, StructLayout(LayoutKind.Sequential)]
    public struct Object_InfoStruct
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=30)]
        public OperandTypeEnum[] OperandType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=30)]
        public InternalRegTypeEnum[] BitObjType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=30)]
        public InternalRegTypeEnum[] WordObjType;
    }

    [Serializable, StructLayout(LayoutKind.Sequential)]
    public struct Operand_InfoStruct
    {
        public byte DataUnit;
        public byte ConstantType;
        public Object_InfoStruct Object;
        public byte LabelType;

        public string GetAllowInfo()
        {
            return null;
        }
    }
}
