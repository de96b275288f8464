namespace FhKYkyaIFTR1X0tUuGW
{
    /// <summary>The kind of a message written while exporting or importing a project.</summary>
    internal enum DataKind
    {
        None,
    }
}
