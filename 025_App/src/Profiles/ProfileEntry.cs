/*
 * Holds one profile's label and content with its active and locked flags.
 */
namespace Profiles
{
    internal struct ProfileEntry
    {
        public string Label;
        public string Content;
        public bool IsActive;
        public bool IsLocked;
    }
}
