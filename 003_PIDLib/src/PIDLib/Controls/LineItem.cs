/*
 * Pairs two WinForms controls as the start and end of a connecting line, with an optional virtual
 * flag. The control references are stored exactly as given, with no null or same-control check.
 */
using System.Windows.Forms;

namespace PIDLib.Controls
{
    public class LineItem
    {
        private Control mStart;
        private Control mEnd;
        private bool _IsVirtual;

        /// <summary>
        /// When isVirtual is omitted the line is treated as real, because the flag defaults to
        /// false.
        /// </summary>
        public LineItem(Control start, Control end, bool isVirtual = false)
        {
            this.Start = start;
            this.End = end;
            IsVirtual = isVirtual;
        }

        public Control Start
        {
            get { return mStart; }
            set { mStart = value; }
        }
        public Control End
        {
            get { return mEnd; }
            set { mEnd = value; }
        }

        /// <summary>
        /// 是否是虚拟线
        /// </summary>
        public bool IsVirtual
        {
            get { return _IsVirtual; }
            set { _IsVirtual = value; }
        }
    }
}
