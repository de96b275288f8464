/*
 * Manages the cursors placed on the oscilloscope graph. MultiCursors hands out the first free
 * "CursorN" name and the first unused color from a five-color palette, and caps how many cursors
 * of a type may exist. Each SignalCursor stores its points in pane pixel coordinates, and
 * ConstructPoint rescales them when the pane layout changes so the cursor keeps its relative
 * position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZedGraph;
using System.Drawing;
using System.Linq;

namespace Oscilloscope
{
    [Serializable]
    public class MultiCursors : List<SignalCursor>
    {
        readonly List<Color> m_cursorColors = new List<Color> { SystemColors.HotTrack, SystemColors.GrayText,
         ColorTranslator.FromHtml("#FFD44F"),Color.YellowGreen,Color.Violet};
        public string GetUnusedName()
        {
            List<string> nameList = new List<string>();
            this.ForEach(item =>
            {
                nameList.Add(item.CursorName);
            });

            // Tries Cursor1 through Cursor(Count+1); at most Count names are taken, so one
            // candidate is always free. Example: with Cursor1 and Cursor3 present, Cursor1 is
            // taken and Cursor2 is returned.
            for (int i = 1; i <= this.Count + 1; i++)
            {
                string cursorname = "Cursor" + i;
                if (!nameList.Contains(cursorname))
                {
                    return cursorname;
                }
            }
            return "Cursor1";

        }
        public Color UnUsedColor()
        {
            List<string> itemColors = new List<string>();
            this.ForEach(item =>
            {
                itemColors.Add(item.CursorColor);
            });
            //先获取已被使用的颜色
            foreach (Color c in m_cursorColors)
            {
                // A color counts as used only when a cursor's CursorColor equals its ToString()
                // text; when all five are used, the first is reused.
                if (!itemColors.Contains(c.ToString()))
                {
                    return c;
                }
            }
            return m_cursorColors[0];
        }
        public bool CheckFull(CursorType type)
        {
            // Ycount allows up to 3 cursors and XCursor up to 2; any other type is always reported
            // full.
            if(type==CursorType.Ycount)
            {
                int Ycount = this.Count(item => { return item.CursorType == CursorType.Ycount; });
                return Ycount >= 3;
            }
            else if (type == CursorType.XCursor)
            {
                int Xcount = this.Count(item => { return item.CursorType == CursorType.XCursor; });
                return Xcount >= 2;
            }
            return true;
        }
    }
    [Serializable]
    public class SignalCursor
    {
        public string CursorName { get; set; }
        public CursorType CursorType { get;  set; }
        public string CursorColor { get; set;}

        private List<PointF> _cursorPoint;
        public List<PointF> CursorPoint
        {
            get {return _cursorPoint; }
            set { _cursorPoint = value; }
        }

        public bool IsXaxisType
        {
            get
            {
                if (CursorType == CursorType.XCursor || CursorType == CursorType.TDiff)
                    return true;
                return false;
            }
            
        }
        public void ConstructPoint(RectangleF oldrect,PaneList panes)
        {
            if (IsXaxisType)
            {
                // X-type cursors are measured against the first pane only, so panes must not be
                // empty; nothing changes if that rectangle equals oldrect.
                var rectf = panes[0].Rect;
                if (oldrect.Equals(rectf))
                    return;
                for (int i = 0; i < CursorPoint.Count; i++)
                {
                    // Keeps the point's X fraction across the width and pins Y to the pane top.
                    // Example: old X 0 and width 100, new X 10 and width 200, so point X 50 maps
                    // to (50-0)*200/100+10 = 110.
                    CursorPoint[i]= new PointF((CursorPoint[i].X - oldrect.X) * rectf.Width / oldrect.Width + rectf.X, rectf.Y);
                }
            }
            else
            { 
                // Finds the pane whose current rectangle contains the first point, so CursorPoint
                // needs at least one point; if no pane matches, or its rectangle equals oldrect,
                // the points stay as they are.
                GraphPane pane = panes.Find(p => p.Rect.Contains(CursorPoint[0]));
                if(pane!=null && !pane.Rect.Equals(oldrect))
                {
                    var rectf =pane.Rect;
                    for (int i = 0; i < CursorPoint.Count; i++)
                    {
                        // The mirror of the X case: X is pinned to the pane's left edge and Y is
                        // scaled by the height ratio.
                        CursorPoint[i] = new PointF(rectf.X, (CursorPoint[i].Y - oldrect.Y) * rectf.Height / oldrect.Height + rectf.Y
                            );
                    }
                }
            }

        }
    }
}
