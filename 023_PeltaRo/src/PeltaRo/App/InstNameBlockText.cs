/*
 * Centred text block built for an InstObject: the constructor stores the object and sets Font and
 * ClientRectangle. Drawing and tooltip behaviour come unchanged from AutoMiddleTextBlock.
 */
using System.Drawing;
using PeltaRo.App.XCPLC.InstExBulkyHelp;

namespace PeltaRo.App
{
    /// <summary>
    /// 指令对象的名称文本框
    /// </summary>
    public class InstNameBlockText : AutoMiddleTextBlock
    {
        private readonly InstObject instObject;

        public InstNameBlockText(InstObject instObject, Brush textBrush, Font textFont, Rectangle parentRect)
        {
            this.instObject = instObject;
            Font = textFont;
            ClientRectangle = parentRect;
        }
        private static Brush brush = new SolidBrush(Color.Red);

    }

}
