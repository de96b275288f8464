/*
 * Provides an IPv4 entry control built from four borderless three-character text boxes, joined by
 * painted dot separators. Text joins the boxes into a dotted string and splits such a string back
 * into them. The designer wires all four boxes to one KeyDown and one KeyUp handler. KeyDown moves
 * the caret across box borders. KeyUp clamps every box to 0..255 and moves focus on after three
 * characters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PeltaRo.XDPLC.Plugins.Utility.Controls
{
    public partial class IPTextBox : UserControl
    {
        public IPTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This property hides the base Text property, so it takes effect only when called through
        /// an IPTextBox reference.
        /// </summary>
        public string Text
        {
            get
            {
                string txt1 = txtIP1.Text.Trim();
                string txt2 = txtIP2.Text.Trim();
                string txt3 = txtIP3.Text.Trim();
                string txt4 = txtIP4.Text.Trim();
                
                if (string.IsNullOrEmpty(txt1)) txt1 = "0";
                if (string.IsNullOrEmpty(txt2)) txt2 = "0";
                if (string.IsNullOrEmpty(txt3)) txt3 = "0";
                if (string.IsNullOrEmpty(txt4)) txt4 = "0";

                return txt1 + "." + txt2 + "." + txt3 + "." + txt4;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    // An empty value splits into four empty strings, which clears all boxes. Any
                    // value needs at least four dot-separated parts, and parts after the fourth
                    // are ignored.
                    value = "...";                   
                }

                string[] vals = value.Split('.');
                txtIP1.Text = vals[0];
                txtIP2.Text = vals[1];
                txtIP3.Text = vals[2];
                txtIP4.Text = vals[3];
            }
        }

        private TextBox NextTextBox(TextBox txt)
        {
            // The last box returns itself, so moving forward from it keeps the focus where it is.
            if (txt == txtIP1)
                return txtIP2;
            else if (txt == txtIP2)
                return txtIP3;
            else if (txt == txtIP3)
                return txtIP4;
            else
                return txt;
        }

        private TextBox PrevTextBox(TextBox txt)
        {
            if (txt == txtIP2)
                return txtIP1;
            else if (txt == txtIP3)
                return txtIP2;
            else if (txt == txtIP4)
                return txtIP3;
            else
                return txt;
        }

        /// <summary>
        /// Clamps the box to 0..255 and puts the caret at the end after a change. For example,
        /// "300" becomes "255" and "-5" becomes "0". Text that cannot be parsed, including an empty
        /// box, is cleared.
        /// </summary>
        private void FixValue(TextBox txt)
        {
            try
            {
                int val = int.Parse(txt.Text.Replace(" ", ""));
                if (val < 0)
                {
                    val = 0;
                    txt.Text = val.ToString();
                    txt.SelectionStart = txt.Text.Length;
                }
                else if (val > 255)
                {
                    val = 255;
                    txt.Text = val.ToString();
                    txt.SelectionStart = txt.Text.Length;
                }
            }
            catch (System.Exception)
            {                
                txt.Text = "";
            }
        }

        private void IPTextBox_Paint(object sender, PaintEventArgs e)
        {
            // Draws a short black dash with a white pixel above it to the right of each of the
            // first three boxes, as dot separators.
            Graphics g = this.CreateGraphics();
            Pen pen = new Pen(Color.Black, 1.0f);

            g.DrawLine(pen, txtIP1.Right + 2, txtIP1.Bottom - 4, txtIP1.Right + 3, txtIP1.Bottom - 4);
            g.DrawLine(pen, txtIP2.Right + 2, txtIP2.Bottom - 4, txtIP2.Right + 3, txtIP2.Bottom - 4);
            g.DrawLine(pen, txtIP3.Right + 2, txtIP3.Bottom - 4, txtIP3.Right + 3, txtIP3.Bottom - 4);

            pen.Color = Color.White;
            g.DrawLine(pen, txtIP1.Right + 2, txtIP1.Bottom - 4, txtIP1.Right + 2, txtIP1.Bottom - 5);
            g.DrawLine(pen, txtIP2.Right + 2, txtIP2.Bottom - 4, txtIP2.Right + 2, txtIP2.Bottom - 5);
            g.DrawLine(pen, txtIP3.Right + 2, txtIP3.Bottom - 4, txtIP3.Right + 2, txtIP3.Bottom - 5);
        }

        private void txtIP1_KeyDown_1(object sender, KeyEventArgs e)
        {
            TextBox txtCurrent = sender as TextBox;

            // Right at the end of a box moves to the start of the next box. Left or Backspace at
            // the start of a box moves to the end of the previous box.
            if (txtCurrent.SelectionStart == txtCurrent.Text.Length && (e.KeyCode == Keys.Right))
            {
                TextBox txtNext = NextTextBox(txtCurrent);
                txtNext.Focus();
                txtNext.SelectionStart = 0;
            }
            else if (txtCurrent.SelectionStart == 0 && (e.KeyCode == Keys.Left || e.KeyCode == Keys.Back))
            {
                TextBox txtPrev = PrevTextBox(txtCurrent);
                txtPrev.Focus();
                txtPrev.SelectionStart = txtPrev.Text.Length;
            }
        }

        private void txtIP1_KeyUp(object sender, KeyEventArgs e)
        {
            // All four boxes are clamped, not only the sender.
            FixValue(txtIP1);
            FixValue(txtIP2);
            FixValue(txtIP3);
            FixValue(txtIP4);

            TextBox txtCurrent = sender as TextBox;
            // Navigation keys are excluded so that moving back into a full box does not jump
            // forward again.
            if (txtCurrent.Text.Length == 3 && (e.KeyCode != Keys.Left && e.KeyCode != Keys.Back && e.KeyCode != Keys.Right))
            {
                TextBox txtNext = NextTextBox(txtCurrent);
                txtNext.Focus();
            }
        }
    }
}
