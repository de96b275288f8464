namespace LadderRendering
{
    /// <summary>Display settings applied to the ladder views and the instruction list.</summary>
    internal class RenderSettings
    {
    }
}
