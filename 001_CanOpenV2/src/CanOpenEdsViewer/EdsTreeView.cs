using System.Windows.Forms;
using UtilityModule.CanOpenEds;

namespace CanOpenEdsViewer
{
    /// <summary>Tree of a PDO: its communication parameter and the objects it maps.</summary>
    internal class EdsTreeView : TreeView
    {
        internal PdoCommPara CurCommPara { get; private set; }
        internal PdoMapPara CurMapPara { get; private set; }

        internal void ShowData(PdoCommPara comm)
        {
            CurCommPara = comm;
            CurMapPara = comm?.MapPara;
            BeginUpdate();
            Nodes.Clear();
            if (comm != null)
            {
                TreeNode root = Nodes.Add((comm.PdoType ? "RPDO" : "TPDO") + comm.Index + " COB-ID 0x" + comm.CobId.ToString("X"));
                if (CurMapPara != null)
                    foreach (PdoMapObj obj in CurMapPara.MapObjects)
                        root.Nodes.Add("0x" + obj.Index.ToString("X4") + "." + obj.SubIndex + " " + obj.Name);
                root.Expand();
            }
            EndUpdate();
        }

        internal void UpdateData(PdoCommPara comm) => ShowData(comm);
    }
}
