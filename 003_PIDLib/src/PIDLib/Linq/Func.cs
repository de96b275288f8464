namespace PIDLib.Linq
{
    public delegate TResult Func<out TResult>();
    public delegate TResult Func<in T, out TResult>(T arg);
    public delegate void Action<in T1, in T2>(T1 arg1, T2 arg2);
    public delegate void Action<in T1, in T2, in T3, in T4>(T1 arg1, T2 arg2, T3 arg3, T4 arg4);

    /// <summary>Makes delegates from lambdas.</summary>
    public static class Func
    {
        public static Func<T> Create<T>(Func<T> func) => func;
    }
}
