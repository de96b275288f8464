namespace AnonAddress.Common
{
    using Support.InstInfoNS;

    /// <summary>A variable that needs an anonymous register: name, size in registers, priority (higher first).</summary>
    public struct AnonVarInfoStruct
    {
        public string Name;
        public string TypeName;
        public int Size;
        public int Priority;
    }

    /// <summary>Register given to an anonymous variable.</summary>
    public struct AnonVarAddrInfoStruct
    {
        public string Name;
        public InternalRegTypeEnum RegType;
        public int Offset;
    }
}
