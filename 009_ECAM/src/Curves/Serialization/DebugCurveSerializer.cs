namespace Curves.Serialization
{
    /// <summary>
    /// Writer the debug-curve blocks are built into.
    /// </summary>
    internal class DebugCurveSerializer
    {
    }
}
