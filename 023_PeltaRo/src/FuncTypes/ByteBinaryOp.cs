namespace FuncTypes
{
    /// <summary>A two-operand step of the payload cipher (PayloadCodec.ByteCipher).</summary>
    internal delegate R ByteBinaryOp<A, B, R>(A a, B b);
}
