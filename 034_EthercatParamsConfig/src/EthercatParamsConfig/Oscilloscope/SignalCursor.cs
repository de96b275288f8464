using System.Collections.Generic;
using System.Drawing;
using ZedGraph;

namespace EthercatParamsConfig.Oscilloscope
{
    /// <summary>
    /// 示波器信号光标
    /// </summary>
    public class SignalCursor
    {
        /// <summary>
        /// 光标名
        /// </summary>
        public string CursorName { get; set; }

        /// <summary>
        /// 光标类型
        /// </summary>
        public CursorType CursorType { get; set; }

        /// <summary>
        /// 光标颜色
        /// </summary>
        public string CursorColor { get; set; }

        /// <summary>
        /// 坐标位置
        /// </summary>
        public List<PointF> CursorPoint { get; set; }

        /// <summary>
        /// 是否为X轴类型
        /// </summary>
        public bool IsXaxisType => CursorType == CursorType.X;

        /// <summary>
        /// 根据窗体大小自动计算光标位置
        /// </summary>
        /// <param name="oldrect"></param>
        /// <param name="panes"></param>
        public void ConstructPoint(RectangleF oldrect, PaneList panes)
        {
            // Maps the first cursor point from the old chart rectangle to the first pane's new one
            // by keeping its relative position, e.g. X 150 in an old rect starting at 100 with
            // width 200 becomes 0.25 of the new width.
            var newX = panes[0].Chart.Rect.X + (CursorPoint[0].X - oldrect.X) / oldrect.Width * panes[0].Chart.Rect.Width;//X比例还是一致的
            var newY = panes[0].Chart.Rect.Y + (CursorPoint[0].Y - oldrect.Y) / oldrect.Height * panes[0].Chart.Rect.Height;
            var basePoint = new PointF(newX, newY);
            // Assumes evenly spaced panes, so the gap between the first two pane tops is reused
            // for every further pane; a single pane gets no offset.
            var offset = panes.Count == 1 ? 0 : panes[1].Chart.Rect.Top - panes[0].Chart.Rect.Top;
            // The old points are dropped and one point per pane is rebuilt, so CursorPoint must
            // hold at least one point on entry and ends with exactly panes.Count points.
            CursorPoint.Clear();
            for (var i = 0; i < panes.Count; i++)
            {
                CursorPoint.Add(new PointF(basePoint.X, basePoint.Y + offset * i));
            }
        }
    }

    /// <summary>
    /// 每次的示波器数据项
    /// </summary>
    public class CursorVals : List<CursorVal> { }

    /// <summary>
    /// 每次序列号示波器数据项（不是一个变量的实时数据）
    /// </summary>
    public class CursorVal
    {
        /// <summary>
        /// 变量名
        /// </summary>
        public string Varname;
        /// <summary>
        /// 变量的不同时刻的值
        /// </summary>
        public List<double> Val;
        /// <summary>
        /// 变量对应的某一时刻
        /// </summary>
        public List<System.DateTime> Time;
        /// <summary>
        /// 光标类型
        /// </summary>
        public CursorType Cursortype;

        /// <summary>
        /// 初始化赋初值
        /// </summary>
        public void Init()
        {
            // Resets every field so a reused instance carries no values or times from an earlier
            // capture.
            Varname = string.Empty;
            Val = new List<double>();
            Time = new List<System.DateTime>();
            Cursortype = CursorType.X;
        }
    }
}
