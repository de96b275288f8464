using System.Windows.Forms;

namespace PeltaRo.Dialog.Forms
{
    /// <summary>
    /// The program's message dialogs: where they open by default.
    /// </summary>
    public static class XDialog
    {
        public static FormStartPosition DefaultStartPosition = FormStartPosition.CenterParent;
        public static int DefaultX = -1;
        public static int DefaultY = -1;
        public static Control DefaultOwner;

        public static void SetDefaultWindowLocation(FormStartPosition position, int x, int y, Control owner)
        {
            DefaultStartPosition = position;
            DefaultX = x;
            DefaultY = y;
            DefaultOwner = owner;
        }
    }
}
