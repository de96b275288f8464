using System.Drawing;

namespace PIDLib.Properties
{
    /// <summary>The images of the PID controls (blank placeholders: the image files are not part of the source).</summary>
    internal static class Resources
    {
        internal static Bitmap unexpand => new Bitmap(16, 16);
        internal static Bitmap expand => new Bitmap(16, 16);
    }
}
