using System.Xml.Serialization;

namespace GlobalVariableTable
{
    public partial class GVT
    {
        /// <summary>Download address of the table (the edit dialog's "下载地址"): the table's name.</summary>
        [XmlIgnore]
        public string Address
        {
            get { return GVTName; }
            set { GVTName = value; }
        }
    }
}

namespace GlobalVariableTable.UI
{
    /// <summary>Docked editor window of one global variable table.</summary>
    public class GlobalVariableForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
    }
}
