namespace IEC_POU_Compile
{
    /// <summary>Name rules of the POU editor.</summary>
    public static class LocalPOUForm
    {
        /// <summary>Characters (besides digits) an IEC identifier may contain.</summary>
        public static string char_Script = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ_";
    }
}

namespace IEC_POU_Compile.Common
{
    public class DLL_Delegate
    {
        /// <summary>Return type first; the second argument is passed by reference.</summary>
        public delegate TR Ref2Func<TR, T1, T2>(T1 arg1, ref T2 arg2);
    }
}

namespace IO
{
    public class MyClass
    {
        /// <summary>Turns a full-width character into its half-width form (U+FF01..U+FF5E, ideographic space).</summary>
        public void ConvertDoubleHalfByte(ref char ch)
        {
            if (ch == '\u3000')
                ch = ' ';
            else if (ch >= '\uFF01' && ch <= '\uFF5E')
                ch = (char)(ch - 0xFEE0);
        }
    }
}
