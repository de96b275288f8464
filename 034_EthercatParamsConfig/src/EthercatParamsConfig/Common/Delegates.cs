namespace EthercatParamsConfig.Common
{
    // Generic hook delegates the EthercatComm tables and other parts (009, 023, 027) declare their fields with;
    // they sit beside the non-generic NC data class Func (different arity).
    public delegate TR Func<TR>();
    public delegate TR Func<T1, TR>(T1 a1);
    public delegate TR Func<T1, T2, TR>(T1 a1, T2 a2);
    public delegate TR Func<T1, T2, T3, TR>(T1 a1, T2 a2, T3 a3);
    public delegate TR Func<T1, T2, T3, T4, TR>(T1 a1, T2 a2, T3 a3, T4 a4);
    public delegate TR Func<T1, T2, T3, T4, T5, TR>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5);
    public delegate void Action();
    public delegate void Action<T1>(T1 a1);
    public delegate void Action<T1, T2>(T1 a1, T2 a2);
    public delegate void Action<T1, T2, T3>(T1 a1, T2 a2, T3 a3);
    public delegate TR FuncOut<T1, TR>(out T1 a1);
    public delegate TR FuncOut<T1, T2, TR>(T1 a1, out T2 a2);
}
