namespace MAMUlHUa4lQJMm9g7q6
{
    /// <summary>
    /// Error a data-type provider reports.
    /// </summary>
    internal class ErrorDetails
    {
    }
}
