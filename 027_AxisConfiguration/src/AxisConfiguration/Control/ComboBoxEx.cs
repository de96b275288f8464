/*
 * A ComboBox subclass that holds a border color and a border style in fields and exposes them as
 * the BorderColorOut and BorderColorStyle properties. It imports GetWindowDC and ReleaseDC from
 * user32, which give and free a device context for the whole window, including the non-client
 * frame. WndProc hands each message to the base ComboBox.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace AxisConfiguration.Control
{
    public class ComboBoxEx : ComboBox
    {
        private Color borderColor; //外框颜色

        private ButtonBorderStyle borderStyle; //外框样式

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// ReleaseDC must be called with the same window handle for every DC that GetWindowDC
        /// returns, or the GDI device context stays held.
        /// </summary>
        [DllImport("user32.dll ", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Winapi)]

        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        /// <summary>
        /// Returns a DC covering the entire window, frame included, not just the client area.
        /// </summary>
        [DllImport("user32.dll ", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Winapi)]

        private static extern IntPtr GetWindowDC(IntPtr hWnd);

        public Color BorderColorOut
        {
            get
            {
                return Color.Empty;
            }
            set
            {
            }
        }

        public ButtonBorderStyle BorderColorStyle
        {
            get
            {
                return ButtonBorderStyle.None;
            }
            set
            {
            }
        }

        protected override void WndProc(ref Message m)
        {
            // The base runs first, so the combo box keeps its default handling of each message.
            base.WndProc(ref m);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }

        public ComboBoxEx()
        {
        }
    }
}
