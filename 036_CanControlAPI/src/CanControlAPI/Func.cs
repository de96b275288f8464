namespace CanControlAPI
{
    /// <summary>Callback with two arguments and a result (the host's CAN connection check).</summary>
    public delegate TResult Func<in T1, in T2, out TResult>(T1 arg1, T2 arg2);
}
