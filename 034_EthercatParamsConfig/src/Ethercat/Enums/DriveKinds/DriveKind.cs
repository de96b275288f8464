/*
 * Two drive kinds: a base variant and an extended variant.
 */
namespace Ethercat.Enums.DriveKinds
{
	internal enum DriveKind
	{
		Ds5cBase,
		Ds5cExtended
	}
}
