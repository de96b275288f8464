/*
 * Lays out text against a width limit once, at construction, and later paints the stored result on
 * a light grey background. The constructor asks StringHelper.SplitLine for the wrapped lines and
 * their measured rectangle, then places that rectangle's top two font heights above maxRect's
 * bottom. It also chooses between the whole text and a second-line form. Draw, under a lock on the
 * instance, picks the string and copies font and rectangle into the inherited fields. It then
 * fills and paints with the inherited foreBrush and stringFormat before calling base.Draw.
 */
using System;
using System.Drawing;

namespace PeltaRo.App
{
    public class MultilineLeftTextBlock : AbsDrawComponent, IToolTipTextBlock
    {
        readonly Font font;
        readonly RectangleF parentRect;
        bool fullText;

        readonly string fullLine;
        readonly bool line1;

        public virtual bool ShowToolTip => true;

        public virtual string ToolTipText => Text;

        /// <summary>
        /// The parameterless form assigns nothing, so font, parentRect and Text keep their defaults
        /// unless set later.
        /// </summary>
        public MultilineLeftTextBlock()
        {
        }

        public string Text { get; set; }

        /// <summary>
        /// 构造 help text 文本框
        /// </summary>
        /// <param name="maxRect"></param>
        /// <param name="text"></param>
        /// <param name="font"></param>
        /// <param name="foreBrush"></param>
        public MultilineLeftTextBlock(RectangleF maxRect, string text, Font font, Brush foreBrush)
            : this(maxRect, text, null, font, foreBrush, TextProvider.defaultTextFormat)
        { }

        /// <summary>
        /// Each shorter constructor forwards to the six-argument one, passing null for toolTipText
        /// and, where no format is given, TextProvider.defaultTextFormat.
        /// </summary>
        public MultilineLeftTextBlock(RectangleF maxRect, string text, Font font, Brush foreBrush, StringFormat stringFormat)
            : this(maxRect, text, null, font, foreBrush, stringFormat)
        { }

        public MultilineLeftTextBlock(RectangleF maxRect, string text, string toolTipText, Font font, Brush foreBrush)
            : this(maxRect, text, toolTipText, font, foreBrush, TextProvider.defaultTextFormat)
        { }

        /// <summary>
        /// 构造 help text 文本框
        /// </summary>
        /// <param name="maxRect"></param>
        /// <param name="text"></param>
        /// <param name="toolTipText"></param>
        /// <param name="font"></param>
        /// <param name="foreBrush"></param>
        /// <param name="stringFormat"></param>
        public MultilineLeftTextBlock(RectangleF maxRect, string text, string toolTipText, Font font, Brush foreBrush, StringFormat stringFormat)
        {
            // SplitLine also reports the measured size of the wrapped text in allSzie. Only its Y
            // is changed below, so its width and height stay as measured.
            string[] splitText = StringHelper.SplitLine(text, font, maxRect.Width, out Rectangle allSzie);
            var allHeight = font.Height * 2;//默认只能显示两行
            // Example: a maxRect bottom of 200 and a font height of 12 give allHeight 24 and a top
            // at 176, leaving room for two lines above the bottom edge.
            var startY = maxRect.Bottom - allHeight;
            allSzie.Y = (int)startY;
            this.font = font;
            this.parentRect = allSzie;
            this.foreBrush = foreBrush;
            this.stringFormat = stringFormat;
            // Zero or one wrapped line means the text fits, so the whole string becomes Text and
            // is also the string painted in Draw.
            if (splitText.Length < 2)
            {
                fullText = true;
                Text = text;
            }
            else
            {
                var line1 = splitText[0];
                var fullLine = splitText[1];
                this.fullLine = fullLine;
                var lineRCount = StringHelper.GetByteCount(fullLine);
                // A second line already ending in an ellipsis is left alone. Otherwise the loop
                // drops its last character on each pass and lowers the count by one, until count
                // plus three is at most maxRect.Width. A count of 50 against width 48 runs five
                // passes and stops at 45.
                if (!fullLine.EndsWith("..."))
                {
                    while (lineRCount + 3 > maxRect.Width)//扣3位的省略号
                    {
                        lineRCount--;
                        fullLine = fullLine.Substring(0, fullLine.Length - 1);
                    }
                }

                this.line1 = true;
                // In the split case Text, and therefore the tooltip, holds the first wrapped line.
                Text = line1;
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

                // fullText selects the whole string; otherwise the stored second line is the one
                // painted.
                drawText = fullText ? Text : fullLine;
                base.font = this.font;
                base.parentRect = this.parentRect;

                // The light grey fill covers parentRect before the text is drawn over it.
                var fullg = new SolidBrush(Color.FromArgb(200, 200, 200));
                g.FillRectangle(fullg, parentRect);
                g.DrawString(drawText, font, foreBrush, parentRect, stringFormat);

                base.Draw(g);
                semaphore.LeaveException();
            }
        }
    }
}
