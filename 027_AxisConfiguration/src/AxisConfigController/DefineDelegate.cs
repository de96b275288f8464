namespace AxisConfigController
{
    /// <summary>Delegate shapes of the host hooks (AxisConfigComm): inputs, out results, and the returned flag.</summary>
    public class DefineDelegate
    {
        public delegate TR FuncOut<T1, TO, TR>(T1 arg1, out TO out1);
        public delegate TR FuncOut<T1, T2, TO, TR>(T1 arg1, T2 arg2, out TO out1);
        public delegate TR FuncOut<T1, T2, TO1, TO2, TR>(T1 arg1, T2 arg2, out TO1 out1, out TO2 out2);
        public delegate TR FuncOut1<T1, T2, T3, TO, TR>(T1 arg1, T2 arg2, T3 arg3, out TO out1);
        public delegate TR FuncOut2<T1, TO1, TO2, TR>(T1 arg1, out TO1 out1, out TO2 out2);
        public delegate TR FuncOut3<T1, T2, T3, T4, TO, TR>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, out TO out1);
        public delegate void ActionRef<T1, T2, T3>(T1 arg1, T2 arg2, ref T3 arg3);
    }
}

namespace AxisConfigController.Control
{
    /// <summary>Axis control helpers the attributes grid imports (it uses none of them).</summary>
    public static class OsAxisControl
    {
    }
}

namespace AxisController
{
    /// <summary>Axis configuration helpers the attributes grid imports (it uses none of them).</summary>
    public static class oAxisConfig
    {
    }
}
