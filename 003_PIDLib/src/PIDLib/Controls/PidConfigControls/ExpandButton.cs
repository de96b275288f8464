/*
 * A button that shows or hides one attached control on each click. A static image list with two
 * 16x16 images is built once for all instances. Each click passes the new state to ExcuteExpand,
 * which sets visibility and then calls the image step.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PIDLib.Linq;

namespace PIDLib.Controls.PidConfigControls
{
    public class ExpandButton : Button
    {
        private static readonly ImageList imgList;
        private Control mControl;
        private System.ComponentModel.IContainer components;

        public Control ExpandControl
        {
            get { return mControl; }
            set { mControl = value; }
        }

        static ExpandButton()
        {
            imgList = new ImageList();
            imgList.ImageSize = new System.Drawing.Size(16, 16);
            imgList.Images.Add(Properties.Resources.unexpand);
            imgList.Images.Add(Properties.Resources.expand);
        }

        public ExpandButton()
            : base()
        {
            this.Click += ClickExpand;
        }

        private void ClickExpand(object sender, EventArgs e)
        {
            // A hidden control is shown and a visible one is hidden. With no control attached,
            // false is passed, so only the image step runs.
            ExcuteExpand(mControl != null && !mControl.Visible);
        }

        /// <summary>
        /// 展开显示
        /// </summary>
        public void ExcuteExpand(bool expand)
        {
            if (mControl != null) mControl.Visible = expand;
            DrawExpandImage();
        }

        void DrawExpandImage()
        {
        }
    }
}
