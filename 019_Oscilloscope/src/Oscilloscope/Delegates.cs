namespace Oscilloscope
{
    /// <summary>
    /// Hook shapes of OscilloscopeComm: results handed back through out parameters.
    /// </summary>
    public delegate TR FuncOut<T1, TO, TR>(T1 a, out TO o);
    public delegate TR FuncOut<TO, TR>(out TO o);
    public delegate void Action_Func4<T1, T2, T3, T4>(T1 a, out T2 b, out T3 c, out T4 d);
}
