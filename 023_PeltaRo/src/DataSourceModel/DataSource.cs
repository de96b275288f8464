namespace DataSourceModel
{
    internal class DataSource
    {
    }
}
