namespace AnonAddress.Core
{
    using System.Runtime.InteropServices;

    /// <summary>Anonymous register range handed to the native compiler (DefineDelegate.SetAnonymousRegInfo).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Dll_AnonymousRegInfoStruct
    {
        public byte RegType;
        public int Start;
        public int End;
    }

    /// <summary>Messages of the last allocation / check run.</summary>
    internal class ReportStore
    {
    }
}
