/*
 * Holds one monitored PID variable's chart series as a ZedGraph point list, together with its
 * value source, line colour, Y-axis index and visibility flag. Single points go in through
 * AddPoint, which trims the oldest entries to keep the series bounded. The two AddRange overloads
 * append in bulk and skip that trimming. Readers get the live list from GetPointList or a copy
 * from Points, and OnLineValue reads the next-to-last point.
 */
using DataSystem;
using System.Drawing;
using System.Collections.Generic;
using PIDLib.Devices.ModbusPeltaRo.Data;
using ZedGraph;
using System.Linq;

namespace PIDLib.Services.PidServices
{
    public partial class ChannelMonitorPidVar
    {
        private readonly PointPairList _points = new PointPairList();

        public Color LineColor
        {
            get;
            set;
        }

        public ChannelMonitorPidVarType VarType { get; set; }
        public IMValue Value { get; set; }
        public int YAxis { get; set; }

        private void AppendPoint(PointPair point)
        {
            _points.Add(point);
            // Drops the oldest points while the count is at least 77715, so an appended series stays at
            // 77714 points; AddRange bypasses this cap.
            while (_points.Count >= 77715)
                _points.RemoveAt(0);
        }

        public void Clear()
        {
            _points.Clear();
        }

        public void AddPoint(double x, double y)
        {
            AppendPoint(new PointPair(x, y));
        }
        public string Name
        {
            get
            {
                // The display name is simply the enum member name of VarType, so renaming an enum
                // member changes what users see.
                return VarType.ToString();
            }
        }

        public object OnLineValue
        {
            get
            {
                // Returns the Y of the second-to-last point, not the last: for Y values 1, 2, 3 it
                // returns 2. With zero or one point it returns a boxed 0.0.
                if (_points.Count > 1)
                    return _points[_points.Count - 2].Y;
                return 0.0;
            }
        }

        public IEnumerable<PointPair> GetPointList()
        {
            // Hands out the internal list itself rather than a copy, so callers see every later
            // add, trim or clear.
            return _points;
        }

        public void AddRange(IEnumerable<PointPair> points)
        {
            // Only the first 10000 supplied points are kept, and empty input adds nothing. Nothing
            // here trims older points to the AppendPoint cap.
            var pointsArray = points.Take(10000).ToArray();
            if (pointsArray != null && pointsArray.Count() > 0)
                _points.AddRange(pointsArray);
        }

        public void AddRange(ZedGraph.IPointList points)
        {
            MILELIA.Infrastructure.Debug.Print(_points.Count + ">>" + points.Count);
            // Copies every point of the source list, with no count limit and no trimming of older
            // points.
            for (int i = 0; i < points.Count; i++)
                _points.Add(points[i]);
        }

        public bool Visble { get; set; } = true;

        public IPointList Points
        {
            get
            {
                // Builds a new list on each read, so adding to or removing from the result leaves
                // the stored series unchanged.
                var pointList = new PointPairList();
                _points.ForEach(m => pointList.Add(m));
                return pointList;
            }
        }
    }
}
