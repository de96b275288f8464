/*
 * Holds one capture's label, its value and time lists, and a cursor type; Reset clears only the
 * cursor type.
 */
using System;
using System.Collections.Generic;

namespace CaptureModels
{
    class CaptureRecord
    {
        public string Label;//标签
        public List<double> Values;//数据
        public List<DateTime> Times;//时间
        public Oscilloscope.CursorType Type;//光标类型
        public void Reset() { Type = default(Oscilloscope.CursorType); }
    }
}
