/*
 * A RadioButton subclass with a BaseColor property, a RadioStyle kept in a field and reached
 * through internal get and set methods, and overrides for painting and for mouse enter, leave,
 * down and up. The static constructor builds two ContentAlignment masks, one for each side. Each
 * mask lets a single bitwise AND tell whether an alignment lies on that side. CalculateRectangles
 * returns the glyph and text rectangles through out parameters. GetTextFormatFlags maps an
 * alignment and a flag to TextFormatFlags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AxisConfiguration.Control
{
    /// <summary>
    /// Makes the designer toolbox show the standard RadioButton icon for this control.
    /// </summary>
    [ToolboxBitmap(typeof(RadioButton))]
    public class RadioButtonEx : RadioButton
    {
        /// <summary>
        /// Mask of the three right-hand alignments; (MiddleRight &amp; anyRight) != 0 is true,
        /// while (MiddleCenter &amp; anyRight) == 0.
        /// </summary>
        private static readonly ContentAlignment anyRight;

        private Color baseColor;

        private RadioStyle radioStyle;

        /// <summary>
        /// Mask of the three left-hand alignments, tested the same way as anyRight.
        /// </summary>
        private static readonly ContentAlignment anyLeft;

        public RadioButtonEx()
        {
        }

        public Color BaseColor
        {
            get
            {
                return Color.Empty;
            }
            set
            {
            }
        }

        /// <summary>
        /// Virtual so a derived class can supply its own glyph width.
        /// </summary>
        protected virtual int DefaultCheckButtonWidth
        {
            get
            {
                return 0;
            }
        }

        
        internal RadioStyle GetRadioStyle()
        {
            return default(RadioStyle);
        }

        
        internal void SetRadioStyle(RadioStyle b)
        {
        }

        protected override void OnMouseEnter(EventArgs e)
        {
        }

        protected override void OnMouseLeave(EventArgs e)
        {
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
        }

        /// <summary>
        /// Out parameters must be assigned on every path, so both start as Rectangle.Empty.
        /// </summary>
        private void CalculateRectangles(Graphics graphics, out Rectangle RadioRectangle, out Rectangle TextRectangle)
        {
            RadioRectangle = Rectangle.Empty;
            TextRectangle = Rectangle.Empty;
        }

        private Color GetColor(Color cl, int pc, int dK, int aN, int sN)
        {
            return cl;
        }

        
        internal static TextFormatFlags GetTextFormatFlags(ContentAlignment b, bool c)
        {
            return TextFormatFlags.Default;
        }

        /// <summary>
        /// Runs once before the type is first used, which is where static readonly fields may be
        /// assigned.
        /// </summary>
        static RadioButtonEx()
        {
            // ContentAlignment members are separate bit flags (TopRight 4, MiddleRight 64,
            // BottomRight 1024), so anyRight is 1092 and anyLeft is 1 + 16 + 256 = 273.
            anyRight = ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight;
            anyLeft = ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft;
        }
    }
}
