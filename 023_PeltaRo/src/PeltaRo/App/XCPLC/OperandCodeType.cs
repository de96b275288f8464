using System;
using System.Runtime.InteropServices;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// The code of one operand as the translator gives it back.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct OperandCodeType
    {
        public byte Code;
    }
}
