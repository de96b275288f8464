/*
 * Keeps the tail of a long text visible. When StringHelper.SplitLine wraps the text into two or
 * more lines, only the second line is kept, shortened from the front, and painted right-aligned.
 * The constructor measures the text, places the measured rectangle two font heights above
 * maxRect's bottom and stores it as the paint area. Draw, under a lock, chooses the whole text or
 * the stored line and clones the format so it can override alignment. It then fills with light
 * grey, paints and calls base.Draw.
 */
using System;
using System.Drawing;

namespace PeltaRo.App
{
    public class MultilineRightTextBlock : AbsDrawComponent, IToolTipTextBlock
    {
        readonly Font font;
        readonly RectangleF parentRect;
        bool fullText;

        readonly string fullLine;
        readonly bool line1;

        public virtual bool ShowToolTip => true;

        public virtual string ToolTipText => Text;

        public string Text { get; set; }

        /// <summary>
        /// 构造 help text 文本框
        /// </summary>
        /// <param name="maxRect"></param>
        /// <param name="text"></param>
        /// <param name="font"></param>
        /// <param name="foreBrush"></param>
        public MultilineRightTextBlock(RectangleF maxRect, string text, Font font, Brush foreBrush)
            : this(maxRect, text, null, font, foreBrush, TextProvider.defaultTextFormat)
        { }

        public MultilineRightTextBlock(RectangleF maxRect, string text, Font font, Brush foreBrush, StringFormat stringFormat)
            : this(maxRect, text, null, font, foreBrush, stringFormat)
        { }

        /// <summary>
        /// 构造 help text 文本框
        /// </summary>
        /// <param name="maxRect"></param>
        /// <param name="text"></param>
        /// <param name="toolTipText"></param>
        /// <param name="font"></param>
        /// <param name="foreBrush"></param>
        public MultilineRightTextBlock(RectangleF maxRect, string text, string toolTipText, Font font, Brush foreBrush)
            : this(maxRect, text, toolTipText, font, foreBrush, TextProvider.defaultTextFormat)
        { }

        public MultilineRightTextBlock(RectangleF maxRect, string text, string toolTipText, Font font, Brush foreBrush, StringFormat stringFormat)
        {
            // allSzie comes back from SplitLine holding the measured text size. Its Y is replaced
            // below, and the result becomes parentRect.
            string[] splitText = StringHelper.SplitLine(text, font, maxRect.Width, out Rectangle allSzie);
            var allHeight = font.Height * 2;//只能显示两行
            var startY = maxRect.Bottom - allHeight;
            allSzie.Y = (int)startY;
            this.font = font;
            this.parentRect = allSzie;
            this.foreBrush = foreBrush;
            this.stringFormat = stringFormat;
            // With one line or none, the whole text becomes Text and is painted with the supplied
            // format unchanged.
            if (splitText.Length < 2)
            {
                Text = text;
                fullText = true;
            }
            else
            {
                var fullLine = splitText[1];

                this.fullLine = fullLine;
                var lineRCount = StringHelper.GetByteCount(fullLine);
                if (!fullLine.EndsWith("..."))
                {
                    // Characters are removed from the start rather than the end, one per pass with
                    // the count lowered by one, while count plus three exceeds maxRect.Width. A
                    // count of 12 against width 10 makes five passes, from 12 down to 7, dropping
                    // the five leading characters.
                    while (lineRCount + 3 > maxRect.Width)//扣3位的省略号
                    {
                        lineRCount--;
                        fullLine = fullLine.Substring(1);
                    }
                }

                this.line1 = false;
                // Text receives the line as it stands after the loop, so the tooltip shows that
                // string; the first wrapped line is discarded.
                Text = fullLine;
            }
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

                drawText = fullText ? Text : fullLine;//完整文本  :  这行内容
                base.font = this.font;
                base.parentRect = this.parentRect;

                // The format is copied so that setting Alignment to Far for the split case leaves
                // the caller's stringFormat untouched, which may be the shared
                // TextProvider.defaultTextFormat.
                var textFormat = new StringFormat(stringFormat);
                // Only the shortened line is right-aligned; a text that fit keeps the supplied
                // alignment.
                if (!fullText)
                    textFormat.Alignment = StringAlignment.Far;

                var fullg = new SolidBrush(Color.FromArgb(200, 200, 200));
                g.FillRectangle(fullg, parentRect);
                g.DrawString(drawText, font, foreBrush, parentRect, textFormat);

                base.Draw(g);
                semaphore.LeaveException();
            }
        }
    }
}
