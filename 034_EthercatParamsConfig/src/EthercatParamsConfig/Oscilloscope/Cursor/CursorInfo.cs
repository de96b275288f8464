/*
 * A user control that lists signal cursors in an ObjectListView with name, type and a colour
 * column whose cell background shows each cursor's colour. Toolbar buttons add an X or Y cursor,
 * delete the selected cursor, or raise ShowValueEvent, and clicking a colour cell opens a colour
 * dialog. Each edit changes the MultiCursors collection, rebinds the list, and then raises the
 * matching event. RefreshUI(MultiCursors) swaps in the collection that later edits act on.
 */
using BrightIdeasSoftware;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EthercatParamsConfig.Oscilloscope.Cursor
{
    public partial class CursorInfo : UserControl
    {
        public event Action<SignalCursor> AddCursorsEvent;
        public event Action DelCursorEvent;
        public event Action ChangeColorEvent;
        public event Action ShowValueEvent;
        MultiCursors m_Cursors = new MultiCursors();

        public CursorInfo()
        {
            InitializeComponent();
            InitObjectListView();
        }

        private void InitObjectListView()
        {
            // Columns 0 and 1 read the cursor's name and type; column 2 has no getter and shows
            // its colour only through FormatCell.
            olv.GetColumn(0).AspectGetter = delegate (object x)
            {
                SignalCursor cursor = x as SignalCursor;
                return cursor.CursorName;
            };

            olv.GetColumn(1).AspectGetter = delegate (object x)
            {
                SignalCursor cursor = x as SignalCursor;
                return cursor.CursorType;
            };

            // FormatCell fires only while cell format events are enabled.
            olv.UseCellFormatEvents = true;
            olv.FormatCell += delegate (object sender, FormatCellEventArgs args)
            {
                //只处理第3列
                if (args.Column.Index != 2)
                {
                    return;
                }

                var group = args.Model as SignalCursor;
                if (group == null)
                {
                    return;
                }

                // CursorColor holds a string made by ColorTranslator.ToHtml, turned back into a
                // Color here.
                args.SubItem.BackColor = ColorTranslator.FromHtml(group.CursorColor);
            };
        }


        private void RefreshUI()
        {
            // SetObjects rebinds the whole list, so it runs after every add, delete or colour
            // change.
            olv.SetObjects(m_Cursors);
        }

        public void RefreshUI(MultiCursors curs)
        {
            m_Cursors = curs;
            RefreshUI();
        }



        private void toolBtndif_Click(object sender, EventArgs e)
        {
            if (ShowValueEvent != null)
            {
                ShowValueEvent();
            }
        }

        private void toolBtnAddX_Click(object sender, EventArgs e)
        {
            AddCursor(CursorType.X);
        }

        private void toolBtnAddY_Click(object sender, EventArgs e)
        {
            AddCursor(CursorType.Y);
        }

        private void AddCursor(CursorType curtype)
        {
            // The add goes ahead only when CheckFull returns true for this cursor type.
            if (!m_Cursors.CheckFull(curtype))
            {
                return;
            }

            m_Cursors.Add(new SignalCursor
            {
                CursorName = m_Cursors.GetUnusedName(),
                CursorType = curtype,
                CursorColor = ColorTranslator.ToHtml(m_Cursors.UnUsedColor()),
            });

            RefreshUI();

            if (AddCursorsEvent != null)
            {
                // The new cursor was appended, so the last element is the one just added;
                // listeners are told only after the list is rebound.
                AddCursorsEvent(m_Cursors[m_Cursors.Count - 1]);
            }

        }


        private void toolBtnDel_Click(object sender, EventArgs e)
        {
            SignalCursor curObj = olv.SelectedObject as SignalCursor;
            if (curObj == null)
            {
                return;
            }

            int indexToDel = m_Cursors.IndexOf(curObj);
            // DelCursorEvent carries no argument, so listeners must read the collection again to
            // learn what changed.
            m_Cursors.RemoveAt(indexToDel);

            RefreshUI();

            if (DelCursorEvent != null)
            {
                DelCursorEvent();
            }
        }

        private void olv_CellClick(object sender, CellClickEventArgs e)
        {
            SignalCursor curObj = olv.SelectedObject as SignalCursor;
            if (curObj == null)
            {
                return;
            }

            //颜色
            if (e.Column.Index != 2)
            {
                return;
            }

            //弹出颜色对话框
            System.Windows.Forms.DialogResult result = colorDialog.ShowDialog();
            // Cancelling the dialog leaves the colour unchanged and raises no event.
            if (result != DialogResult.OK)
            {
                return;
            }

            curObj.CursorColor =ColorTranslator.ToHtml( colorDialog.Color);
            RefreshUI();

            if (ChangeColorEvent!=null)
            {
                ChangeColorEvent();
            }
        }

    }
}
