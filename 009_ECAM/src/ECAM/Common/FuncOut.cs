namespace ECAM.Common
{
    /// <summary>
    /// Host hook that takes two inputs and hands a result back through an out parameter of the second's type.
    /// </summary>
    public delegate TR FuncOut<T1, T2, TR>(T1 a, T2 b, out T2 o);
}
