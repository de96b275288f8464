/*
 * Extends TextBox with error-hint tooltip support. It holds a ToolTip, a tick counter, an error
 * count, a shared table of error words, and a brush, two fonts and a measured text size for
 * drawing the tip. Its handlers take the signatures of the ToolTip Popup and Draw events and a
 * timer Tick event. Disposal follows the designer pattern and releases the components container
 * before the base TextBox.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PeltaRo.App.Common;
using System.Drawing.Design;
using Support.POUInfoNS.Base;

namespace TooltipControls
{
    internal class TooltipTextBox : TextBox
    {
        ToolTip tt;
        int tickCount = 0;
        public int ErrorCount;

        public bool TipEnabled
        {
            get { return true; }
            set { }
        }
        /// <summary>
        /// Static, so one array is shared by every TooltipTextBox instance. It has no initializer
        /// and is null until assigned.
        /// </summary>
        static string[] errorWords;//常用报错提示词组
        bool tipShown;
        SolidBrush textBrush;
        Font headFont;
        Font bodyFont;
        SizeF textSize;
        /// <summary>
        /// A designer-style container for components owned by this control. It is the only field
        /// that Dispose releases explicitly.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public TooltipTextBox()
        {
        }

        private void tt_Popup(object sender, PopupEventArgs e)
        {
        }

        private void tt_Draw(object sender, DrawToolTipEventArgs e)
        {
        }

        private void ErrorWordsDeal(string Innertext)
        {
        }

        private void FindErrorWord(string head, string tell)
        {
        }

        private void InnerTextDeal(string head, string tell)
        {
        }

        private void CloseToolTip()
        {
        }

        public void generalCheck()
        {
        }

        private void timer_Tick(object sender, EventArgs e)
        {
        }

        private int getForgivenWord()
        {
            return 0;
        }

        private string getToolTipMessage()
        {
            return null;
        }

        /// <summary>
        /// The container is disposed only on an explicit Dispose call, when disposing is true, and
        /// not from a finalizer, where other managed objects may already be gone. The null check
        /// covers the case where no components were ever created. base.Dispose runs on both paths,
        /// so the underlying TextBox still releases its window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }

}
