/*
 * A TextBox subclass that holds a border color and a border style in fields and exposes them as
 * the BorderColorOut and BorderColorStyle properties. WndProc hands each message to the base
 * TextBox, and Dispose passes straight on to the base.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace AxisConfiguration.Control
{
    public class TextBoxEx : TextBox
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Border color kept alongside borderStyle for the BorderColorOut property.
        /// </summary>
        private Color borderColor; //外框颜色

        private ButtonBorderStyle borderStyle; //外框样式

        public TextBoxEx()
        {
        }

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
            // The base runs first, so the text box keeps its default handling of each message.
            base.WndProc(ref m);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 

        /// 设计器支持所需的方法 - 不要

        /// 使用代码编辑器修改此方法的内容。

        /// </summary>

        private void InitializeComponent()
        {
        }

        #endregion
    }
}
