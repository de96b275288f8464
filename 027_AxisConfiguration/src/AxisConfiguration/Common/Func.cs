namespace AxisConfiguration.Common
{
    public delegate TR Func<TR>();
    public delegate TR Func<T1, TR>(T1 arg1);
    public delegate TR Func<T1, T2, TR>(T1 arg1, T2 arg2);
}
