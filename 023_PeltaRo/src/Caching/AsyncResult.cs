namespace Caching
{
    /// <summary>A result that may come later (ScopedLock.SwapIf's condition).</summary>
    internal class AsyncResult<T>
    {
        public T Value;
    }
}
