/*
 * Exposes an integer version and formats an arbitrary value as text.
 */
namespace VersionProviding
{
    internal interface IVersionProvider
    {
        int Version { get; }

        string FormatVersion(object value);
    }
}
