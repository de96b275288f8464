/*
 * Centred text block built for an FBObject: the constructor records the object and takes the font
 * and drawing area, while the painted text remains the inherited Text.
 */
using System.Drawing;
using PeltaRo.App.XCPLC.InstExBulkyHelp;

namespace PeltaRo.App
{
    public class FBObjectNameTextBlock : AutoMiddleTextBlock
    {
        private readonly FBObject fbobject;

        public FBObjectNameTextBlock(FBObject fbObject, Brush textBrush, Font textFont, Rectangle parentRect)
        {
            this.fbobject = fbObject;
            Font = textFont;
            ClientRectangle = parentRect;
        }
        private static Brush brush = new SolidBrush(Color.Red);

    }
}
