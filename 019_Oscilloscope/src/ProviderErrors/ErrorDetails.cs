namespace ProviderErrors
{
    /// <summary>
    /// Error a data-type provider reports.
    /// </summary>
    internal class ErrorDetails
    {
    }
}
