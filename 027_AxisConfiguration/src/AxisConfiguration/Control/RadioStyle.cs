namespace AxisConfiguration.Control
{
    /// <summary>How a RadioButtonEx draws itself.</summary>
    public enum RadioStyle
    {
        Normal,
        Button
    }
}
