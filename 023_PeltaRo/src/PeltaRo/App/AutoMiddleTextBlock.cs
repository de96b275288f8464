/*
 * Draws a single text string centred both ways inside ClientRectangle on a white background, and
 * reports that same string as its tooltip. Draw holds a lock on the instance and lets shouldDraw
 * cancel the paint. It then refreshes Text through the overridable GetDrawText and copies the
 * text, font and rectangle into the inherited drawText, font and parentRect fields. Finally it
 * paints and calls base.Draw.
 */
using System.Drawing;

namespace PeltaRo.App
{
    public class AutoMiddleTextBlock : AbsDrawComponent, IToolTipTextBlock
    {
        public bool ShowToolTip => true;

        public string ToolTipText => Text;

        public string Text { get; set; }
        public Font Font { get; set; }
        public Rectangle ClientRectangle { get; set; }

        public override void Draw(Graphics g)
        {
            SolidBrush solidBrush;
            StringFormat stringFormat;
            int x;
            int y;
            int width;
            int height;
            semaphore semaphore;

            lock (this)
            {
                semaphore = new semaphore(true);
                if (shouldDraw != null && !shouldDraw(this))
                {
                    // Both exits, early and normal, call LeaveException on the semaphore created
                    // at entry.
                    semaphore.LeaveException();
                    return;
                }
                var myFont = Font;
                // Storing the GetDrawText result back into Text keeps ToolTipText in step with
                // what is painted. The default GetDrawText returns Text unchanged, so subclasses
                // override it to supply other text.
                string text = (Text = GetDrawText());
                var clientRectangle = ClientRectangle;
                drawText = text;
                font = myFont;
                parentRect = clientRectangle;
                solidBrush = new SolidBrush(Color.Black);
                stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;
                x = clientRectangle.X;
                y = clientRectangle.Y;
                width = clientRectangle.Width;
                height = clientRectangle.Height;
                // The white fill starts one pixel above the client area, and the text box starts
                // one pixel to its right. A client rectangle (10, 20, 100, 16) fills (10, 19, 100,
                // 16) and draws text in (11, 20, 100, 16).
                Rectangle rectangle = new Rectangle(x, y - 1, width, height);
                g.FillRectangle(new SolidBrush(Color.White), rectangle);
                g.DrawString(Text, myFont, solidBrush, new Rectangle(x + 1, y, width, height), stringFormat);
                base.Draw(g);
                semaphore.LeaveException();
            }
        }

        public virtual string GetDrawText()
        {
            return Text;
        }

    }
}
