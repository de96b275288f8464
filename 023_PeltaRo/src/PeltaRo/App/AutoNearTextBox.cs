/*
 * Draws Text anchored at the top-left of ClientRectangle over a white background and reports it as
 * the tooltip. Draw follows the same order as the centred text block: a shouldDraw check, the text
 * refreshed through GetDrawText and stored back into Text, the inherited drawing fields set, then
 * the fill, the text and base.Draw.
 */
using System.Drawing;

namespace PeltaRo.App
{
    public class AutoNearTextBox : AbsDrawComponent, IToolTipTextBlock
    {
        public bool ShowToolTip => true;

        public string ToolTipText => Text;

        public string Text { get; set; }
        public Font Font { get; set; }
        public Rectangle ClientRectangle { get; set; }

        public override void Draw(Graphics g)
        {
            var semaphore = new semaphore(true);
            {
                if (shouldDraw != null && !shouldDraw(this))
                {
                    semaphore.LeaveException();
                    return;
                }

                var myFont = Font;
                string text;
                text = Text = GetDrawText();
                var clientRectangle = ClientRectangle;
                drawText = text;
                font = myFont;
                parentRect = clientRectangle;
                SolidBrush solidBrush = new SolidBrush(Color.Black);
                StringFormat stringFormat = new StringFormat();
                // Near on both axes puts the text at the top-left corner of the drawing rectangle
                // instead of its centre.
                stringFormat.Alignment = StringAlignment.Near;
                stringFormat.LineAlignment = StringAlignment.Near;
                int x = clientRectangle.X;
                int y = clientRectangle.Y;
                int width = clientRectangle.Width;
                int height = clientRectangle.Height;
                Rectangle rectangle = new Rectangle(x, y - 1, width, height);
                g.FillRectangle(new SolidBrush(Color.White), rectangle);
                // The text rectangle is shifted one pixel right and one pixel down from the client
                // area, while the fill starts one pixel higher. Client (10, 20, 100, 16) gives
                // fill (10, 19, 100, 16) and text (11, 21, 100, 16).
                g.DrawString(Text, myFont, solidBrush, new Rectangle(x + 1, y + 1, width, height), stringFormat);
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
