namespace FuncBlockModule.Core.SourceNS.FuncBlockManager
{
    /// <summary>
    /// One C function block of a library (its members are added where the library code needs them).
    /// </summary>
    public partial class FuncBlock
    {
    }
}
