using System.Collections.Generic;
using System.Drawing;

namespace DrawComponents.Commons
{
    /// <summary>
    /// A piece of a ladder cell that draws itself.
    /// </summary>
    public interface IDrawComponent
    {
        void Draw(Graphics g);
    }

    /// <summary>
    /// Measures text on the graphics it is given.
    /// </summary>
    public interface IMeasureString
    {
        void SetContext(Graphics g);

        SizeF MeasureString(string text, Font font);
    }

    /// <summary>
    /// Measures on the graphics set last, or on a screen-compatible one until a context is set.
    /// </summary>
    public class UniversalMeasureString : IMeasureString
    {
        private Graphics context;

        public void SetContext(Graphics g)
        {
            context = g;
        }

        public SizeF MeasureString(string text, Font font)
        {
            if (context == null)
            {
                context = Graphics.FromImage(new Bitmap(1, 1));
            }
            return context.MeasureString(text, font);
        }
    }
}
