/*
 * Same two drive kinds as DriveKind, declared in another namespace.
 */
namespace Ethercat.Enums.DriveTypes
{
	internal enum DriveKindV1
	{
		Ds5cBase,
		Ds5cExtended
	}
}
