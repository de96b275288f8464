/*
 * Config data exposes only a read-only type and version number.
 */
namespace Interface.ConfigModule
{
    public interface ICfgData
    {
        ushort DataType { get; }
        ushort DataVersion { get; }
    }
}
