namespace Support.Common
{
    /// <summary>Delegate shapes of the shared hooks: the return type comes first.</summary>
    public class DLL_Delegate
    {
        public delegate T Func<T>();
        public delegate T Func1<T, A1, A2>(A1 arg1, A2 arg2);
    }
}
