/*
 * Base class for drawable components, which form a tree: each holds an ordered list of child
 * components, a parent link, drawing settings (brush, back color, string format, font, text) and a
 * bounding rectangle. Text measurement is shared by every instance through static state:
 * StartPrint(g) makes Measure return a measurer bound to the print Graphics, and EndPrint switches
 * back to the screen measurer. StartPrint must come before any printing layout, and EndPrint after
 * it.
 */
using DrawComponents.Commons;
using System.Collections.Generic;
using System.Drawing;

namespace PeltaRo.App
{
    public abstract class AbsDrawComponent : IDrawComponent
    {
        /// <summary>
        /// Child components in insertion order; duplicates are kept, and Clear empties it.
        /// </summary>
        protected readonly List<IDrawComponent> Entities = new List<IDrawComponent>();
        IDrawComponent _parent;
        IDrawComponent _current;
        protected Brush foreBrush;
        Color _backColor;
        protected StringFormat stringFormat;
        RectangleF _bound;
        /// <summary>
        /// Static, so one print pass changes measuring for every component at once.
        /// </summary>
        static bool inPrinting;
        static IMeasureString _measure = new UniversalMeasureString();
        static IMeasureString _measurePrint = new UniversalMeasureString();

        public AbsDrawComponent() {
        }

        /// <summary>
        /// Picks the print measurer only between StartPrint and EndPrint, and the screen measurer
        /// otherwise.
        /// </summary>
        public static IMeasureString Measure{
            get{
                return inPrinting ? _measurePrint : _measure;
            }
        }

        /// <summary>
        /// Binds the context before raising the flag, so Measure never hands out the print measurer
        /// without a Graphics.
        /// </summary>
        public static void StartPrint(Graphics g) {
            _measurePrint.SetContext(g);
            inPrinting = true;
        }

        public static void EndPrint() {
            inPrinting = false;
        }

        protected string drawText;
        protected Font font;
        protected RectangleF parentRect;

        /// <summary>
        /// When set, a component draws only if this returns true for it.
        /// </summary>
        public System.Func<AbsDrawComponent, bool> shouldDraw;

        /// <summary>
        /// Draws nothing by default; subclasses override it to paint themselves.
        /// </summary>
        public virtual void Draw(Graphics g)
        {
        }

        public IEnumerable<IDrawComponent> Components{
            get { return Entities;}
        }

        public IDrawComponent Parent{
            get{ return _parent;}
            set { _parent = value;}
        }

        public Brush ForeBrush {
            get {
                return foreBrush;
            }
            set {
                foreBrush = value;
            }
        }

        public Color BackColor {
            get {
                return _backColor;
            }
            set {
                _backColor = value;
            }
        }

        public StringFormat StringFormat {
            get {
                return stringFormat;
            }
            set {
                stringFormat = value;
            }
        }

        public IDrawComponent Find(Point point) {

            return null;
        }

        /// <summary>
        /// Appends as given, with no check, so a component may appear twice.
        /// </summary>
        public void Add(IDrawComponent component)
        {
            Entities.Add(component);
        }

        public void AddRange(params IDrawComponent[] components)
        {
            // A null array is rejected with ParamName "components"; AddRange() with no arguments
            // passes an empty array and adds nothing.
            if (components == null)
                throw Error.ArgumentNull("components");
            Entities.AddRange(components);
        }

        public void AddRange(IEnumerable<IDrawComponent> components)
        {
            if (components == null)
                throw Error.ArgumentNull("components");
            Entities.AddRange(components);
        }

        /// <summary>
        /// Only the list is emptied; the removed children keep whatever Parent they had.
        /// </summary>
        public void Clear() { 
            Entities.Clear();
        }

        public RectangleF Bound
        {
            get { return _bound; }
            set { _bound = value; }
        }
    }
}
