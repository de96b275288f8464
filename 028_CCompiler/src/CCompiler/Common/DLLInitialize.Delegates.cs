namespace CCompiler.Common
{
    public partial class DLLInitialize
    {
        // Hook shapes, result type first.
        public delegate R Ref2Func<R, A1, A2>(A1 a1, ref A2 a2);
        public delegate R Ref3Func<R, A1, A2, A3>(A1 a1, A2 a2, out A3 a3);
        public delegate R Ref4Func<R, A1, A2, A3, A4>(A1 a1, A2 a2, A3 a3, out A4 a4);
    }
}
