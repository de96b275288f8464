namespace WorkerThreads
{
    /// <summary>The background worker of a device session or register monitor.</summary>
    internal class ThreadWorker
    {
    }
}
