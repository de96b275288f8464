namespace cMR8oqxqE65f1YvNPk5
{
    internal class DataSource
    {
    }
}
