using System;
using System.Windows.Forms;

namespace EthercatParamsConfig.EthercatConfig
{
    /// <summary>Lists the device library (EtherCATInfo.Infos); OK gives the chosen device description.</summary>
    public class SelectEthercatInfoForm : Form
    {
        internal readonly ListBox List = new ListBox { Dock = DockStyle.Fill };

        public EtherCATInfo SelectInfo { get; private set; }

        public SelectEthercatInfoForm()
        {
            Text = Lang.Tr("添加从站");
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 300);
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            Button ok = new Button { Text = "OK", Left = 230, Top = 4, Width = 75 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 315, Top = 4, Width = 75 };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(List);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            foreach (EtherCATInfo info in EtherCATInfo.Infos)
                List.Items.Add(new Item(info));
            ok.Click += (s, e) =>
            {
                if (List.SelectedItem == null) return;
                SelectInfo = ((Item)List.SelectedItem).Info;
                DialogResult = DialogResult.OK;
                Close();
            };
            List.DoubleClick += (s, e) => ok.PerformClick();
        }

        private class Item
        {
            public readonly EtherCATInfo Info;
            public Item(EtherCATInfo info) { Info = info; }
            public override string ToString()
            {
                DeviceInfo d = Info.Descriptions.Devices[0];
                return String.Format("{0} {1} ({2} {3} {4})", Info.Vendor.Name, d.Name, Info.Vendor.Id, d.DevType.ProductCode, d.DevType.RevisionNo);
            }
        }
    }
}
