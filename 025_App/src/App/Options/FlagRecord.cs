/*
 * Plain value type holding a key, its value, and enabled and visible flags.
 */
namespace App.Options
{
    internal struct FlagRecord
    {
        public string Key;

        public string Value;

        public bool IsEnabled;

        public bool IsVisible;
    }
}
