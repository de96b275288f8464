namespace LadderGridEditor
{
    /// <summary>Controls the register grid of a ladder program.</summary>
    internal class LadderGridController
    {
    }
}
