/*
 * Declares an empty internal class with no fields or methods.
 */
namespace Power.Placeholders
{
    class PlaceholderModule
    {
    }
}
