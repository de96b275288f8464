using System.Collections.Generic;
using System.Windows.Forms;
using UtilityModule.CanOpenEds;

namespace CanOpenUi
{
    /// <summary>List of the objects a PDO maps, with the PDOs of the object to choose from.</summary>
    internal class PdoMappingControl : UserControl
    {
        readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        List<PdoCommPara> commParas = new List<PdoCommPara>();

        internal PdoMappingControl()
        {
            list.Columns.Add("Index", 80);
            list.Columns.Add("Sub", 40);
            list.Columns.Add("Bits", 40);
            list.Columns.Add("Name", 160);
            Controls.Add(list);
        }

        internal PdoCommPara CurCommPara { get; private set; }
        internal PdoMapPara CurMapPara { get; private set; }
        internal IList<PdoCommPara> CommParas => commParas;
        internal ListView List => list;

        internal void BindCommParas(List<PdoCommPara> paras, PdoCommPara current)
        {
            commParas = paras ?? new List<PdoCommPara>();
            ShowData(current);
        }

        internal void ShowData(PdoCommPara comm)
        {
            CurCommPara = comm;
            ShowData(comm?.MapPara);
        }

        internal void ShowData(PdoMapPara map)
        {
            CurMapPara = map;
            list.Items.Clear();
            if (map == null) return;
            foreach (PdoMapObj obj in map.MapObjects)
                list.Items.Add(new ListViewItem(new[] { "0x" + obj.Index.ToString("X4"), obj.SubIndex.ToString(), obj.BitLength.ToString(), obj.Name ?? "" }) { Tag = obj });
        }

        internal void UpdateData(PdoCommPara comm) => ShowData(comm);
    }
}
