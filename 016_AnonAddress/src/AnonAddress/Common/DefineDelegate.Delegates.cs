namespace AnonAddress.Common
{
    /// <summary>Delegate set of the module (same shapes as GlobalVariableTable's DLLConfig.DefineDelegate): the return type comes first.</summary>
    public partial class DefineDelegate
    {
        public delegate T Func<T>();
        public delegate T Func<T, A1>(A1 arg1);
        public delegate T Func<T, A1, A2>(A1 arg1, A2 arg2);
        public delegate T Func_Ref<T, A1, A2>(ref A1 arg1, A2 arg2);
        public delegate void Action();
        public delegate void Action<A1>(A1 arg);
        public delegate void Action<A1, A2>(A1 arg1, A2 arg2);
        public delegate void Action<A1, A2, A3>(A1 arg1, A2 arg2, A3 arg3);
    }
}
