/*
 * A user control that lists the names of a shared ConfigDataList in a list box and keeps the
 * selection and the list in step. Init takes the list, FillListBox mirrors its names into the box
 * and clamps the selection, and RefreshUIAndLock raises RefreshUI with the previously locked entry
 * and the selected one before recording the new index. The add menu items, the remove button and
 * InitBeforeRead all change the list in place, then rebuild through Init. New entries come only
 * from the AddNewConfigData callback.
 */
using System.Dynamic;
using System.Linq;
using System;
using System.Windows.Forms;

namespace XNetSocketClient
{
    partial class UIConfigList : UserControl
    {
        /// <summary>
        /// The list is handed in by Init and then added to, removed from and cleared in place by
        /// this control.
        /// </summary>
        ConfigDataList _lst;

        /// <summary>
        /// Raised with (previous entry, current entry). Either one may be null.
        /// </summary>
        public event Action<ConfigData, ConfigData> RefreshUI;

        ConfigData OldConfigData
        {
            get
            {
                // Gives null when _oldIndex is -1, as it is after a removal, or when it points
                // past the end of a list that has shrunk.
                if (_oldIndex < 0 || _oldIndex >= _lst.Count)
                    return null;
                else
                    return _lst[_oldIndex];
            }
        }

        public ConfigData ActiveConfigData
        {
            get
            {
                if (listBox1.SelectedIndex < 0)
                    return null;
                else
                    return _lst[listBox1.SelectedIndex];
            }
        }

        /// <summary>
        /// Factory called with the net type and name of a new entry. It must be assigned before an
        /// add or InitBeforeRead runs, or invoking the null delegate throws.
        /// </summary>
        public Func<SupportNetType, string, ConfigData> AddNewConfigData;
        int _oldIndex;
        public UIConfigList()
        {
            InitializeComponent();
        }
        public ConfigData Find(string comNum)
        {
            // Returns the first entry whose Name equals comNum exactly, or null if there is none.
            return _lst.Find((ConfigData data) =>
            {
                return data.Name.Equals(comNum);
            });
        }
        public void UpdateName()
        {
            FillListBox();
        }
        internal void RefreshUIAndLock()
        {
            // The event fires before _oldIndex is updated, so handlers get the entry that was
            // shown before and the one now selected.
            if (RefreshUI != null)
                RefreshUI(OldConfigData, ActiveConfigData);
            _oldIndex = listBox1.SelectedIndex;
        }
        void FillListBox()
        {
            listBox1.BeginUpdate();

            // Captured before any Clear so the old position survives a rebuild.
            int index = listBox1.SelectedIndex;

            // When the counts differ, the box is rebuilt; otherwise names are overwritten in
            // place, which keeps the selection.
            if (listBox1.Items.Count != _lst.Count)
            {
                listBox1.Items.Clear();
                _lst.ForEach((ConfigData data) =>
                {
                    listBox1.Items.Add(data.Name);
                });
            }
            else
            {
                for (int i = 0; i < _lst.Count; i++)
                {
                    listBox1.Items[i] = _lst[i].Name;
                }
            }

            if (listBox1.Items.Count == 0)
            {
                index = -1;
            }
            else
            {
                // Clamp, e.g. 3 items and an old index of 5 gives 2, and no selection (-1) with
                // items gives 0.
                if (index < 0)
                    index = 0;
                else if (index >= listBox1.Items.Count)
                    index = listBox1.Items.Count - 1;
            }
            listBox1.SelectedIndex = index;
            listBox1.EndUpdate();
        }
        public void Init(ConfigDataList lst)
        {
            _lst = lst;
            FillListBox();

            RefreshUIAndLock();
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0)
                return;
            _lst.RemoveAt(listBox1.SelectedIndex);
            // The removed entry is gone, so the next RefreshUI gets null as the previous entry.
            _oldIndex = -1;
            Init(_lst);
        }

        /// <summary>
        /// Replaces the list with comNum Free entries named COM1..COMn, e.g. comNum 3 gives COM1,
        /// COM2, COM3. The first Init on the empty list resets _oldIndex to -1.
        /// </summary>
        internal void InitBeforeRead(int comNum)
        {
            _lst.Clear();
            Init(_lst);
            for (int i = 1; i <= comNum; i++)
            {
                ConfigData data = AddNewConfigData(SupportNetType.Free, "COM"+ i);
                _lst.Add(data);
            }
            Init(_lst);

            listBox1.SelectedIndex = 0;

            RefreshUIAndLock();
        }
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refresh is tied to mouse clicks, so selection changes made in code do not fire it.
        /// </summary>
        private void listBox1_MouseClick(object sender, MouseEventArgs e)
        {
            RefreshUIAndLock();
        }

        private void toolMnuAdd_Click(object sender, EventArgs e)
        {
            // The Tag is "1" or "2", set in the designer, and is cast through byte to
            // SupportNetType.
            int devType = int.Parse((sender as ToolStripMenuItem).Tag.ToString());

            int comIndex = -1;
            if(_lst.Count > 0) //当uiCom有多个的时候，修改combobox中默认的comName
            {
                comIndex = Array.IndexOf(XNetConfigParams.SupportComNum.Keys, (_lst[_lst.Count - 1] as XNetworkConfig).ComNum);
            }
            string comName;
            // Picks the supported key after the last entry's ComNum. With keys [A,B,C], a last
            // entry of B gives C, a last entry of C stays C, and an empty list or unknown value
            // gives A.
            if (comIndex == -1)//当为comSpec1
            {
                comName = XNetConfigParams.SupportComNum.Keys[0];
            }
            else
            {
                if (comIndex < XNetConfigParams.SupportComNum.Keys.Length - 1)//当为其他comSpec
                {
                    comName = XNetConfigParams.SupportComNum.Keys[comIndex + 1];
                }
                else//当为swap
                {
                    comName = XNetConfigParams.SupportComNum.Keys[comIndex];
                }
            }

            ConfigData data = AddNewConfigData((SupportNetType)(byte)devType, comName);
            _lst.Add(data);
            // Taken before Init so the new entry can be selected after the box is rebuilt.
            int index = _lst.IndexOf(data);
            Init(_lst);
            listBox1.SelectedIndex = index;

            RefreshUIAndLock();
        }
    }
}
