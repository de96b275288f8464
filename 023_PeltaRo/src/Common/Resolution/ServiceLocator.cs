/*
 * Static generic calls for binding an instance under a name and resolving a value by name.
 */
namespace Common.Resolution
{
    class ServiceLocator
    {
        internal static bool TryBind<T>(T instance, string name)
        {
            return true;
        }

        internal static T Resolve<T>(string name)
        {
            return default(T);
        }
    }
}
