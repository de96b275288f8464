/*
 * Edits a table of routes (Net, COM_No, Gateway) kept in an XML config file under the common
 * documents folder, and mirrors each grid row as a child of one "RouteList" tree node. Load
 * creates that tree root and builds the file path; Read fills the grid and tree from the file's
 * Config/Route children; Write copies grid rows back onto those same children in order, saves,
 * then restarts the service. Add, Delete and finished cell edits keep tree children aligned by
 * index with grid rows. COM_No is shown one higher than it is stored: Read adds 1 and Write
 * subtracts 1.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Text;
using System.Runtime.InteropServices;

namespace ObteLio
{
    public partial class Form_PCRoute : Form
    {
        /// <summary>
        /// Passed to SHGetSpecialFolderPath in Load to get the shared documents folder.
        /// </summary>
        private const int CSIDL_COMMON_DOCUMENTS = 0x2E;
        /// <summary>
        /// Set only in Load; Read and Write both load this file and Write saves back to it.
        /// </summary>
        private string ConfigFilePath;
        /// <summary>
        /// Root of the tree; its child at index n stands for grid row n.
        /// </summary>
        private TreeNode RouteTree;

        /// <summary>
        /// Writes the folder path into the caller's StringBuilder, so the buffer must be sized
        /// before the call.
        /// </summary>
        [DllImport("shell32.dll")]
        private static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner,[Out] StringBuilder lpszPath,int nFolder,bool fCreate);


        public Form_PCRoute()
        {
            InitializeComponent();
        }

        private void Form_PCRoute2_Load(object sender, EventArgs e)
        {
            //初始化项目
            RouteTree = new TreeNode();
            RouteTree.Text = "RouteList";
            treeView.Nodes.Add(RouteTree);

            // 260 characters matches the Windows MAX_PATH limit this call expects.
            StringBuilder path1 = new StringBuilder(260);
            SHGetSpecialFolderPath(IntPtr.Zero, path1, CSIDL_COMMON_DOCUMENTS, false);
            ConfigFilePath = path1.ToString() + @"\PELTARO\XNET\COMCfg.xml";
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // Expanding first makes the new child visible under the root.
            treeView.ExpandAll();
            // At most 60 rows; Write fills only as many rows as the XML has Route children, so
            // rows beyond that count are not saved.
            if (dataGridView.Rows.Count < 60)
            {
                // A blank row and an "UnConfigured" node are added together to keep grid and tree
                // indexes paired.
                dataGridView.Rows.Add();
                TreeNode newNode = new TreeNode();
                newNode.Text = "UnConfigured";
                RouteTree.Nodes.Add(newNode);
            }
            else
            {
                MessageBox.Show("RouteList should be no more than 60!");
            }

        }

        private void DelButton_Click(object sender, EventArgs e)
        {
            //删除datagridview已选中行
            int selectedRowCount = dataGridView.SelectedRows.Count;
            // Removes every row the user selected.
            foreach (DataGridViewRow dataGridViewrow in dataGridView.SelectedRows)
            {
                dataGridView.Rows.Remove(dataGridViewrow);
            }

            // 如果WindowTree右键在某个结点上， datagridview删除相应的行

            if (selectedRowCount == 0 && treeView.SelectedNode != null && treeView.SelectedNode != RouteTree
                    && treeView.SelectedNode.Index >= 0 && treeView.SelectedNode.Index < dataGridView.Rows.Count)
                dataGridView.Rows.RemoveAt(treeView.SelectedNode.Index);

            //根据选中行删除treeView中相应节点
            RouteTree.Nodes.Clear();
            // The tree is rebuilt from the rows that remain, so names renumber by index: deleting
            // route0 from route0 and route1 leaves a single route0. A row whose three cells are
            // all null shows "UnConfigured".
            foreach (DataGridViewRow dataGridViewrow in dataGridView.Rows)
            {
                TreeNode newNode = new TreeNode();
                if ((dataGridViewrow.Cells["Net"].Value == null) && (dataGridViewrow.Cells["COM_No"].Value == null)
                        && (dataGridViewrow.Cells["Gateway"].Value == null))
                {
                    newNode.Text = "UnConfigured";
                    RouteTree.Nodes.Add(newNode);
                }
                else
                {
                    newNode.Text = "route" + dataGridViewrow.Index.ToString();
                    RouteTree.Nodes.Add(newNode);
                }
            }
        }

        private void ReadButton_Click(object sender, EventArgs e)
        {
            treeView.ExpandAll();
            XmlDocument xmlDoc1 = new XmlDocument();
            // With no resolver, loading fetches no external DTDs or entities.
            xmlDoc1.XmlResolver = null;
            xmlDoc1.Load(ConfigFilePath);
            // Each Route child is cast to an element below and must contain Net, COM_No and
            // Gateway children.
            XmlNodeList RouteNodes = xmlDoc1.SelectSingleNode("Config/Route").ChildNodes;
            // Grid and tree are cleared together so their indexes restart at zero.
            dataGridView.Rows.Clear();
            RouteTree.Nodes.Clear();
            foreach (XmlNode node in RouteNodes)
            {
                XmlElement element = (XmlElement) node;
                // A child with all three values "0" marks an empty slot and is skipped, so the
                // grid can have fewer rows than the file has children.
                if ((element["Net"].InnerText != "0") || (element["COM_No"].InnerText != "0") || (element["Gateway"].InnerText != "0"))
                {
                    int rownum = dataGridView.Rows.Add();
                    dataGridView.Rows[rownum].Cells["Net"].Value = element["Net"].InnerText;
                    // Stored "2" is shown as "3"; Int32.Parse throws if the stored text is not a
                    // number.
                    dataGridView.Rows[rownum].Cells["COM_No"].Value = (Int32.Parse(element["COM_No"].InnerText) +1).ToString();
                    dataGridView.Rows[rownum].Cells["Gateway"].Value = element["Gateway"].InnerText;
                    //增加treeView中的节点
                    TreeNode newNode = new TreeNode();
                    // Rows.Add returned the new row's index, which names the node.
                    newNode.Text = "route" + rownum.ToString();
                    RouteTree.Nodes.Add(newNode);
                }
            }
        }

        private void WriteButton_Click(object sender, EventArgs e)
        {
            XmlDocument xmlDoc1 = new XmlDocument();
            xmlDoc1.XmlResolver = null;
            xmlDoc1.Load(ConfigFilePath);
            XmlNodeList RouteNodes = xmlDoc1.SelectSingleNode("Config/Route").ChildNodes;
            // i pairs XML child i with grid row i; children past the last row are zeroed, which
            // Read later skips.
            int i = 0;
            foreach ( XmlNode node in RouteNodes )
            {
                if (i < dataGridView.Rows.Count)
                {
                    // A row without Net is written as all zeros, the same empty slot Read skips.
                    if (dataGridView.Rows[i].Cells["Net"].Value == null)
                    {
                        ((XmlElement) node)["Net"].InnerText = "0";
                        ((XmlElement) node)["COM_No"].InnerText = "0";
                        ((XmlElement) node)["Gateway"].InnerText = "0";
                    }
                    else
                    {
                        ((XmlElement) node)["Net"].InnerText =
                            dataGridView.Rows[i].Cells["Net"].Value.ToString();
                        if (dataGridView.Rows[i].Cells["COM_No"].Value == null)
                        {
                            ((XmlElement) node)["COM_No"].InnerText = "0";
                        }
                        else
                        {
                            int comNo;
                            // A non-numeric COM_No returns before Save, so the file on disk stays
                            // unchanged.
                            if (!Int32.TryParse(dataGridView.Rows[i].Cells["COM_No"].Value.ToString(), out comNo))
                            {
                                MessageBox.Show("COM_No should be a number!");
                                return;
                            }
                            ((XmlElement) node)["COM_No"].InnerText =
                                (comNo - 1).ToString();
                        }
                        if (dataGridView.Rows[i].Cells["Gateway"].Value == null)
                        {
                            ((XmlElement) node)["Gateway"].InnerText = "0";
                        }
                        else
                        {
                            ((XmlElement) node)["Gateway"].InnerText =
                                dataGridView.Rows[i].Cells["Gateway"].Value.ToString();
                        }
                    } 
                }
                else
                {
                    ((XmlElement)node)["Net"].InnerText = "0";
                    ((XmlElement)node)["COM_No"].InnerText = "0";
                    ((XmlElement)node)["Gateway"].InnerText = "0";
                }
                i = i + 1;
            }
            // The whole document is saved before the service restarts so the service sees the new
            // routes.
            xmlDoc1.Save(ConfigFilePath);
            // False from the restart gives the timeout message instead of success.
            if (FormMain.RestartService())
            {
                MessageBox.Show("write success!");
            }
            else
            {
                MessageBox.Show("Close service out time.");
            }

        }

        private void dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            TreeNode newNode = new TreeNode();
            int rownum = e.RowIndex;
            // The tree is left alone until all three cells of the edited row have values.
            if (dataGridView.Rows[rownum].Cells["Net"].Value == null || dataGridView.Rows[rownum].Cells["COM_No"].Value == null || dataGridView.Rows[rownum].Cells["Gateway"].Value == null)
            {
                return;
            }
                
            // Empty strings count as unfinished too, so the rebuild happens only once the row is
            // fully filled in.
            if (dataGridView.Rows[rownum].Cells["Net"].Value.ToString() != ""
                && dataGridView.Rows[rownum].Cells["COM_No"].Value.ToString() != ""
                && dataGridView.Rows[rownum].Cells["Gateway"].Value.ToString() != "")
            {
                // Same rebuild as in Delete, renaming each node by its row index.
                RouteTree.Nodes.Clear();
                foreach (DataGridViewRow dataGridViewrow in dataGridView.Rows)
                {
                    newNode = new TreeNode();
                    if ((dataGridViewrow.Cells["Net"].Value == null) && (dataGridViewrow.Cells["COM_No"].Value == null)
                        && (dataGridViewrow.Cells["Gateway"].Value == null))
                    {
                        newNode.Text = "UnConfigured";
                        RouteTree.Nodes.Add(newNode);
                    }
                    else
                    {
                        newNode.Text = "route" + dataGridViewrow.Index.ToString();
                        RouteTree.Nodes.Add(newNode);
                    }
                }
            }
        }

    }
}
