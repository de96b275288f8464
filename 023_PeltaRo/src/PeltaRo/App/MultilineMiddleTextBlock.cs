/*
 * Wraps text with StringHelper.SplitLine like the left-aligned block, but fills and paints inside
 * the full maxRect it was given. The constructor keeps the whole string when it fits on one line.
 * Otherwise it stores the first wrapped line as Text and the second as the painted line. Draw,
 * under a lock on the instance, fills that area with light grey and draws the chosen string with
 * the supplied format, so the alignment comes entirely from stringFormat.
 */
using System;
using System.Drawing;

namespace PeltaRo.App
{
    public class MultilineMiddleTextBlock : AbsDrawComponent, IToolTipTextBlock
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
        public MultilineMiddleTextBlock(RectangleF maxRect, string text, Font font, Brush foreBrush)
            : this(maxRect, text, null, font, foreBrush, TextProvider.defaultTextFormat)
        { }

        /// <summary>
        /// Forwards to the full constructor with TextProvider.defaultTextFormat, passing
        /// toolTipText on.
        /// </summary>
        public MultilineMiddleTextBlock(RectangleF maxRect, string text, string toolTipText, Font font, Brush foreBrush)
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
        public MultilineMiddleTextBlock(RectangleF maxRect, string text, string toolTipText, Font font, Brush foreBrush, StringFormat stringFormat)
        {
            string[] splitText = StringHelper.SplitLine(text, font, maxRect.Width, out Rectangle allSzie);
            var allHeight = font.Height * 2;//只能显示两行
            var startY = maxRect.Bottom - allHeight;
            allSzie.Y = (int)startY / 2;
            this.font = font;
            // parentRect is maxRect itself, not the measured text rectangle, so the grey fill in
            // Draw covers the whole area given.
            this.parentRect = maxRect;
            this.foreBrush = foreBrush;
            this.stringFormat = stringFormat;
            // Fewer than two wrapped lines sets fullText, so Draw paints the original string.
            if (splitText.Length < 2)
            {
                Text = text;
                fullText = true;
            }
            else
            {
                var line1 = splitText[0];
                var fullLine = splitText[1];

                this.fullLine = fullLine;
                var lineRCount = StringHelper.GetByteCount(fullLine);
                // Unless the second line already ends with an ellipsis, the loop drops its last
                // character and lowers the count by one while count plus three exceeds
                // maxRect.Width. A count of 30 against width 30 runs three passes and stops at 27.
                if (!fullLine.EndsWith("..."))
                {
                    while (lineRCount + 3 > maxRect.Width)//扣3位的省略号
                    {
                        lineRCount--;
                        fullLine = fullLine.Substring(0, fullLine.Length - 1);
                    }
                }

                this.line1 = true;
                // Text, which is also the tooltip, holds the first wrapped line.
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

                // Both exits call LeaveException on the semaphore created at entry.
                if (shouldDraw != null && !shouldDraw(this))
                {
                   semaphore.LeaveException();
                    return;
                }

                drawText = fullText ? Text : fullLine;//完整文本  :  这行内容
                // The font and area are copied into the inherited fields before base.Draw runs.
                base.font = this.font;
                base.parentRect = this.parentRect;

                var fullg = new SolidBrush(Color.FromArgb(200, 200, 200));
                g.FillRectangle(fullg, parentRect);
                g.DrawString(drawText, font, foreBrush, parentRect, stringFormat);

                base.Draw(g);
               semaphore.LeaveException();
            }
        }
    }
}
