namespace DataTypes
{
    /// <summary>
    /// Data type a provider reads and writes.
    /// </summary>
    public class DataType
    {
    }
}

namespace iNIB1XU4GC5WZCYrJ7y
{
}
