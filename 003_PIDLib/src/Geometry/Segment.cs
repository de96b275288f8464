/*
 * Holds a line segment between two System.Drawing points, plus a flag marking it as virtual. All
 * three values stay mutable after construction, and nothing checks or links them.
 */
using System.Drawing;

namespace Geometry
{
    class Segment
    {
        private Point mStart; // 开始
        private Point mEnd; // 结束
        private bool mIsVirtual;

        public Segment(Point start, Point end, bool isVirtual)
        {
            mIsVirtual = isVirtual;
            mEnd = end;
            mStart = start;
        }

        /// <summary>
        /// 开始
        /// </summary>
        public Point Start
        {
            get { return mStart; }
            set { mStart = value; }
        }

        /// <summary>
        /// 结束
        /// </summary>
        public Point End
        {
            get { return mEnd; }
            set { mEnd = value; }
        }

        public bool IsVirtual
        {
            get { return mIsVirtual; }
            set { mIsVirtual = value; }
        }

        public override string ToString()
        {
            // Each endpoint uses Point's own formatting, so a segment from (1,2) to (5,2) prints
            // as Start:{X=1,Y=2}-End:{X=5,Y=2}; the virtual flag is left out.
            return string.Format("Start:{0}-End:{1}", Start, End);
        }
    }
}
