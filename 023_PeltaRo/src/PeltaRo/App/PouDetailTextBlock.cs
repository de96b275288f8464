/*
 * Paints a short form of a POU detail text while exposing the long form as its tooltip. Every
 * layout value comes in through the constructor. Draw, under a lock, lets shouldDraw skip the
 * paint and records the short text, font and area in the inherited fields. It then fills the area
 * with the inherited BackColor, draws the short text and calls base.Draw.
 */
using System.Drawing;

namespace PeltaRo.App
{
    /// <summary>
    /// POU文本信息区的文本框
    /// </summary>
    public class PouDetailTextBlock : AbsDrawComponent, IToolTipTextBlock
    {

        readonly string lengthText;//整理名称
        readonly string shortText;
        int ix;
        int iy;
        readonly Size drawSize;
        readonly Font myFont;
        readonly SolidBrush fontBrush;
        readonly StringFormat drawFormat;
        bool isMonitor;
        public string LengthText => lengthText;

        public bool ShowToolTip => true;

        public string ToolTipText => lengthText;
        public PouDetailTextBlock(string lengthText, string shortText, int ix, int iy, Size drawSize, Font myFont, SolidBrush fontBrush, StringFormat drawFormat, bool bIsMointor = false)
        {
            this.lengthText = lengthText;
            this.shortText = shortText;
            this.ix = ix;
            this.iy = iy;
            this.drawSize = drawSize;
            this.myFont = myFont;
            this.fontBrush = fontBrush;
            this.drawFormat = drawFormat;
            this.isMonitor = bIsMointor;
        }


        /// <summary>
        /// 绘制
        /// </summary>
        /// <param name="g"></param>
        public override void Draw(Graphics g)
        {
            semaphore semaphore;

            lock (this)
            {
                semaphore = new semaphore(true);

                if (shouldDraw != null && !shouldDraw(this))
                {
                    semaphore.LeaveException();
                    return;
                }

                drawText = shortText;
                font = myFont;
                // The area starts 80 pixels to the right of ix. With ix 10, iy 5 and a 120 by 18
                // size, the rectangle is (90, 5, 120, 18), used both as parentRect and for the
                // fill and text below.
                parentRect = new Rectangle(ix + 80, iy, drawSize.Width, drawSize.Height);

                var drawRect = new Rectangle(ix + 80, iy, drawSize.Width, drawSize.Height);
                var fullg = new SolidBrush(BackColor);
                g.FillRectangle(fullg, drawRect);
                g.DrawString(shortText, myFont, fontBrush, drawRect, drawFormat);

                base.Draw(g);
                semaphore.LeaveException();
            }
        }
    }
}
