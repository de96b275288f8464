namespace UtilityModule.CommonConfig
{
    /// <summary>
    /// Hook delegates the host assigns to config modules (language texts, support checks).
    /// </summary>
    public delegate TResult Func<out TResult>();

    public delegate TResult Func<in T, out TResult>(T arg);
}
