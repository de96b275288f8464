namespace LadderRuntime
{
    /// <summary>
    /// The cells of one ladder program as the translator reads them.
    /// </summary>
    internal class LadderGrid
    {
    }
}
