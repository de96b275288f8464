namespace EthercatParamsConfig.IOMapping
{
    /// <summary>Columns of the IO-mapping list, in the order the designer adds them.</summary>
    public enum IOMappingFormColumIndex
    {
        ColumnSequence,
        ColumnName,
        ColumnAdress,
        ColumnDataType,
        ColumnBitLen,
        ColumnValue,
    }
}
