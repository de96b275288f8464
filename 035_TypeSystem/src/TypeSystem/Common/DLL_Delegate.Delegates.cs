namespace TypeSystem.Common
{
    /// <summary>Delegate shapes of the hook table (as POU.Common.DLLConfig.DefineDelegate): the return type comes first.</summary>
    public partial class DLL_Delegate
    {
        public delegate T Func<T>();
        public delegate T1 Func<T1, T2>(T2 a1);
        public delegate T1 Func<T1, T2, T3>(T2 a1, T3 a2);
        /// <summary>Return type first; the first argument is passed by reference.</summary>
        public delegate T Func_Ref<T, A1, A2>(ref A1 arg1, A2 arg2);
        public delegate void Action();
        public delegate void Action<T>(T t);
        public delegate void Action<T1, T2>(T1 t1, T2 t2);
        public delegate void Action<T1, T2, T3>(T1 t1, T2 t2, T3 t3);
        public delegate void Action<T1, T2, T3, T4>(T1 t1, T2 t2, T3 t3, T4 t4);
        public delegate void Action<T1, T2, T3, T4, T5>(T1 t1, T2 t2, T3 t3, T4 t4, T5 t5);
        /// <summary>Takes the first argument and hands back the other two.</summary>
        public delegate void Action_Out<T1, T2, T3>(T1 t1, out T2 t2, out T3 t3);
    }
}
