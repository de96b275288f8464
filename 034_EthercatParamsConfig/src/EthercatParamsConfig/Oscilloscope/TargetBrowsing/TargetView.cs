/*
 * Shows the oscilloscope's channel list in an ObjectListView and lets the user add, edit and
 * delete channels through the TargetSelection dialog. RefreshUiByType supplies the collection and
 * oscilloscope type. Each add, delete or edit then redraws the list and raises ConfigVars with the
 * collection and two change flags. RefreshUiByEnable can lock adding and deleting, which also
 * opens the edit dialog with its register fields locked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EthercatParamsConfig.Oscilloscope.TargetBrowsing
{
    public partial class TargetView : UserControl
    {

        /// <summary>
        /// The first flag is true when channels were added, removed or renamed; the second is true
        /// only when RefreshUiByType supplied a new collection.
        /// </summary>
        public event Action<OscChannelConfigs, bool, bool> ConfigVars;
        /// <summary>
        /// Starts empty so the toolbar works before RefreshUiByType replaces it.
        /// </summary>
        OscChannelConfigs _mTargetinfo = new OscChannelConfigs();
        private OscilloscopeType _mOsctype;

        public TargetView()
        {
            InitializeComponent();
            InitObjectListView();
        }

        private void InitObjectListView()
        {
            // Column 0 shows the name, column 2 a translated show/hide label and column 3 the axis
            // enum name; column 1 has no text and is coloured by FormatCell below.
            olv.GetColumn(0).AspectGetter = x=>((OscChannelConfig) x).AxesName;
            olv.GetColumn(2).AspectGetter = x=>((OscChannelConfig)x).IsShow?Lang.Tr("显示"):Lang.Tr("隐藏");
            olv.GetColumn(3).AspectGetter = x => Enum.GetName(typeof(DisplayAxis), ((OscChannelConfig)x).AxisName);
            olv.UseCellFormatEvents = true;
            olv.FormatCell += (sender, args) =>
            {
                if (args.Column.Index != 1)
                {
                    return;
                }
                var target = args.Model as OscChannelConfig;
                if (target == null)
                {
                    return;
                }
                // The colour is kept as HTML text, e.g. "#FF0000", and parsed back into the cell
                // background.
                args.SubItem.BackColor = ColorTranslator.FromHtml(target.BackColor);
            };
        }

        private void toolBtnAdd_Click(object sender, EventArgs e)
        {
            // No channel is created once the collection reports it is full.
            if (_mTargetinfo.IsOverFlow)
            {
                return;
            }
            var tar = new OscChannelConfig();
            tar.Init(_mOsctype);
            var backColor = _mTargetinfo.UnUsedColor();
            tar.BackColor = ColorTranslator.ToHtml(backColor);
            // false opens the dialog with every register field editable; the channel joins the
            // list only if the dialog returns OK.
            var addDialog = new TargetSelection(tar, false);
            if (addDialog.ShowDialog()!=DialogResult.OK)
            {
                return;
            }
            _mTargetinfo.Add(tar);
            RefreshUi(true, false);
        }


        private void toolBtnEdit_Click(object sender, EventArgs e)
        {
            var tar = olv.SelectedObject as OscChannelConfig;
            if (tar==null)
            {
                return;
            }
            var oldName = tar.AxesName;
            // After RefreshUiByEnable(false) has disabled Add, the dialog opens with register
            // fields locked; it edits tar in place, so nothing is re-added.
            var addDialog = new TargetSelection(tar, !toolBtnAdd.Enabled);
            if (addDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Only a changed name counts as a variable change; reselecting keeps the edited row
            // visible after SetObjects rebuilt the list.
            RefreshUi((oldName!=tar.AxesName),false);
            olv.SelectedObject = tar;
            olv.SelectedItem.EnsureVisible();
        }

        private void toolBtnDel_Click(object sender, EventArgs e)
        {
            var tar = olv.SelectedObject as OscChannelConfig;
            if (tar==null)
            {
                return;
            }
            _mTargetinfo.Remove(tar);
            RefreshUi(true,false);
        }

        void RefreshUi(bool isChangeVars,bool isChangeType)
        {
            olv.SetObjects(_mTargetinfo);
            
            if (ConfigVars == null)
            {
                return;
            }
            ConfigVars(_mTargetinfo, isChangeVars, isChangeType);
        }

        public void RefreshUiByType(OscChannelConfigs tars, OscilloscopeType osctype)
        {
            _mOsctype = osctype;
            _mTargetinfo = tars;
            RefreshUi(true, true);
        }

        public void RefreshUiByEnable(bool enable)
        {
            // With an empty list the buttons keep their current state.
            if (_mTargetinfo.Count == 0)
            {
                return;
            }
            toolBtnAdd.Enabled= enable;
            toolBtnDel.Enabled = enable;
        }

        private void olv_DoubleClick(object sender, EventArgs e)
        {
            // Acts as the Edit button and does nothing when no row is selected.
            toolBtnEdit_Click(sender, e);
        }

    }
}
