/*
 * Static accessors for a default string value and a fallback string value.
 */
namespace Stubs;

internal class PlaceholderValues
{
	public static string GetDefaultValue()
	{
		return null;
	}

	public static string GetFallbackValue()
	{
		return null;
	}
}
