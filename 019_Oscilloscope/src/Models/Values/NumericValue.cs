namespace Models.Values
{
    /// <summary>
    /// Kind of number a PDO entry holds.
    /// </summary>
    public struct NumericValue
    {
    }
}
