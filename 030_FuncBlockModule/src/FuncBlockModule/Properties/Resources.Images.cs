namespace FuncBlockModule.Properties
{
    internal partial class Resources
    {
        // Images of the module's dialogs (no image files here: none, like the others above).
        internal static System.Drawing.Bitmap Info16 { get { return null; } }
        internal static System.Drawing.Bitmap NewFile { get { return null; } }
        internal static System.Drawing.Bitmap Insert { get { return null; } }
        internal static System.Drawing.Bitmap Delete { get { return null; } }
        internal static System.Drawing.Bitmap MoveUp { get { return null; } }
        internal static System.Drawing.Bitmap MoveDown { get { return null; } }
    }
}
