namespace App.ValueFormatting
{
    /// <summary>Options of a value formatter.</summary>
    internal struct FormatOptions
    {
    }
}
