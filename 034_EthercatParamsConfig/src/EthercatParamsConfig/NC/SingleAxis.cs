using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EthercatParamsConfig.NC
{
    /// <summary>
    /// Offline servo parameters of one axis: every parameter of the NC function table with its offline value;
    /// OK stores the edited values for the axis and hands the whole table to UpdateNCPara.
    /// </summary>
    public class SingleAxis : Form
    {
        public Action<List<List<NCPara>>> UpdateNCPara;

        internal readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
        private readonly int m_axis;
        private readonly List<List<NCPara>> m_values;

        public SingleAxis(int axisIndex, ref List<List<NCPara>> offlinevalues)
        {
            m_axis = axisIndex;
            m_values = offlinevalues;
            Text = Lang.Tr("轴参数") + " " + (axisIndex + 1);
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(480, 360);
            Grid.Columns.Add("Name", "Name");
            Grid.Columns.Add("Value", "Value");
            Grid.Columns.Add("Unit", "Unit");
            Grid.Columns[0].ReadOnly = true;
            Grid.Columns[2].ReadOnly = true;
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            Button ok = new Button { Text = "OK", Left = 310, Top = 4, Width = 75 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 395, Top = 4, Width = 75 };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(Grid);
            Controls.Add(buttons);
            CancelButton = cancel;
            ok.Click += (s, e) => { Apply(); DialogResult = DialogResult.OK; Close(); };

            List<NCPara> axis = axisIndex >= 0 && axisIndex < offlinevalues.Count ? offlinevalues[axisIndex] : new List<NCPara>();
            List<ParameterNode> tree = NCFunctionCommInfo.NCFunc.Parameters == null ? new List<ParameterNode>() : NCFunctionCommInfo.CreateParametersTree();
            foreach (ParameterNode group in tree)
            {
                foreach (ParameterNode p in group.Childs)
                {
                    NCPara v = axis.Find(x => x.Name == p.Info.Name);
                    Grid.Rows.Add(p.Info.Name, v == null ? "" : v.Value, p.Info.Unit);
                    Grid.Rows[Grid.Rows.Count - 1].ReadOnly = p.Info.IsFix;
                }
            }
        }

        /// <summary>Writes the grid's values into the axis' offline list and reports the table.</summary>
        internal void Apply()
        {
            while (m_values.Count <= m_axis)
                m_values.Add(new List<NCPara>());
            List<NCPara> axis = new List<NCPara>();
            foreach (DataGridViewRow r in Grid.Rows)
            {
                string value = Convert.ToString(r.Cells[1].Value);
                if (!String.IsNullOrEmpty(value))
                    axis.Add(new NCPara(Convert.ToString(r.Cells[0].Value), value));
            }
            m_values[m_axis] = axis;
            UpdateNCPara?.Invoke(m_values);
        }
    }
}
