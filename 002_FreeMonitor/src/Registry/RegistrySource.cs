/*
 * Internal two-value enum; by default RegComment is 0 and FreeMoni is 1.
 */
namespace Registry
{
	internal enum RegistrySource
	{
		RegComment,
		FreeMoni,
	}
}
