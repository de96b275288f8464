/*
 * Declares the internal class ConfigStub, which has no fields or methods.
 */
namespace EthercatUtilities
{
    class ConfigStub
    {
    }
}
