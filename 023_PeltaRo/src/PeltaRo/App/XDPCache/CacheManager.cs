namespace PeltaRo.App.XDPCache
{
    internal static class CacheManager
    {
        public static void Init()
        {
        }
    }
}
