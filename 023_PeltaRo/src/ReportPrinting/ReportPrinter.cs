namespace ReportPrinting
{
    /// <summary>Prints the instruction list.</summary>
    internal class ReportPrinter
    {
        /// <summary>Where a multi-page print has got to.</summary>
        internal struct PrintPageState
        {
        }
    }
}
