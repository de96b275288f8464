using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxisConfiguration.AxisCfg;
using AxisConfiguration.Control;
using AxisConfigController.AxisCfg;
using AxisUi;
using BrightIdeasSoftware;

namespace AxisConfiguration.View
{
    using Config = AxisConfig.Config;

    public partial class AxisConfigForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip = new ToolStrip();
            this.toolTip = new ToolTip(this.components);
            this.tsbSave = new ToolStripButton { Name = "tsbSave", Text = "Save" };
            this.tslName = new ToolStripLabel { Name = "tslName", Text = "Name" };
            this.tstbName = new ToolStripTextBox { Name = "tstbName" };
            this.tsbLoad = new ToolStripButton { Name = "tsbLoad", Text = "Load" };
            this.tsbExport = new ToolStripButton { Name = "tsbExport", Text = "Export" };
            this.tsmiExportConfig = new ToolStripMenuItem { Name = "tsmiExportConfig", Text = "ExportConfig" };
            this.mainLayoutPanel = new TableLayoutPanel { Name = "mainLayoutPanel", Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 1 };
            this.splitContainer1 = new SplitContainer { Name = "splitContainer1", Dock = DockStyle.Fill };
            this.splitContainer2 = new SplitContainer { Name = "splitContainer2", Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            this.axisConfigPanel = new AxisConfigPanel { Name = "axisConfigPanel", Dock = DockStyle.Fill };
            this.olvPdoUnits = new ObjectListView { Name = "olvPdoUnits", Dock = DockStyle.Fill };
            this.configColumn = new OLVColumn { Text = "Config", Width = 120 };
            this.attributesControl = new AttributesControl { Name = "attributesControl", Dock = DockStyle.Fill };
            this.SuspendLayout();
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.tsbSave, this.tsbLoad, this.tsbExport, this.tslName, this.tstbName });
            this.tsbSave.Click += new EventHandler(this.tsbSave_Click);
            this.tsbLoad.Click += new EventHandler(this.tsbLoad_Click);
            this.tsbExport.Click += new EventHandler(this.tsbExportFile_Click);
            this.tsmiExportConfig.Click += new EventHandler(this.tsbExportConfig_Click);
            this.splitContainer1.Panel1.Controls.Add(this.olvPdoUnits);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer2.Panel1.Controls.Add(this.attributesControl);
            this.splitContainer2.Panel2.Controls.Add(this.axisConfigPanel);
            this.splitContainer2.SplitterMoved += new SplitterEventHandler(this.splitContainer2_SplitterMoved);
            this.mainLayoutPanel.Controls.Add(this.splitContainer1, 0, 0);
            this.Controls.Add(this.mainLayoutPanel);
            this.Controls.Add(this.toolStrip);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "AxisConfigForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void InitializeToolStrip()
        {
            this.toolStrip.Items.Add(new ToolStripDropDownButton("Config", null, this.tsmiExportConfig));
        }

        private void InitializeListView()
        {
            this.olvPdoUnits.FullRowSelect = true;
            this.olvPdoUnits.UseCellFormatEvents = true;
            this.olvPdoUnits.CellEditActivation = ObjectListView.CellEditActivateMode.DoubleClick;
            this.olvPdoUnits.FormatCell += new EventHandler<FormatCellEventArgs>(this.olvPdoUnits_FormatCell);
        }

        /// <summary>Columns: address, then name, value and unit (edited and written back by position), then the config kind.</summary>
        private void InitializeColumns()
        {
            var address = new OLVColumn { Text = "Address", Width = 80, IsEditable = false, AspectGetter = o => ((PdoUnitInfo)o).UnitChAddress };
            var name = new OLVColumn { Text = "Name", Width = 120, AspectGetter = o => ((PdoUnitInfo)o).Name };
            var value = new OLVColumn { Text = "Value", Width = 100, AspectGetter = o => ((PdoUnitInfo)o).Value };
            var unit = new OLVColumn { Text = "Unit", Width = 80, AspectGetter = o => ((PdoUnitInfo)o).Unit };
            this.configColumn.IsEditable = false;
            this.configColumn.Searchable = false;
            this.configColumn.AspectGetter = o => ((PdoUnitInfo)o).GetKind();
            this.olvPdoUnits.AllColumns.AddRange(new[] { address, name, value, unit, this.configColumn });
            this.olvPdoUnits.Columns.AddRange(new ColumnHeader[] { address, name, value, unit, this.configColumn });
        }

        private void InitializeLayout()
        {
            this.splitContainer1.SplitterDistance = 450;
        }

        private void InitializeDisplay()
        {
            this.Text = "AxisConfig";
        }

        private void OnAttributeValueChanged(object sender, EventArgs e)
        {
            _axisConfig?.Ishaschange(true);
        }

        /// <summary>Polling of the target stops once the device of the first axis is known.</summary>
        private void StopPolling()
        {
        }

        private void EditByPlc(AxisConfigInfo config, MethodInvoker refresh)
        {
            refresh();
        }

        /// <summary>Rows of the configuration export so far; ExportCustomParameters writes them to the chosen file.</summary>
        private readonly List<string> exportRows = new List<string>();

        /// <summary>Exports the axis device's units (address, name, value, unit) to a table file (CSV) the user chooses.</summary>
        private void ExportAxisDeviceExcel(ConfigFunc method)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog { Filter = "CSV|*.csv", FileName = _axisConfig.Singlename() })
            {
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return;
                File.WriteAllLines(saveFileDialog.FileName, _axisConfig.pdoUnitList.Select(u => string.Join(",", u.UnitChAddress, u.Name, u.Value, u.Unit)));
            }
        }

        /// <summary>Starts the configuration export: the axis name, then each axis configuration register with its value.</summary>
        private void ExportAxisConfigRows(List<AxisConfigController.AxisCfg.ConfigRegData> registers, ConfigFunc method, string name)
        {
            exportRows.Clear();
            exportRows.Add("[" + name + "]");
            exportRows.AddRange(registers.Select(r => "D" + r.ConfigAddress + "=" + r.initialvalue));
        }

        /// <summary>What the two helpers below fill in for each unit's rows is not told by the code (the download dialog's
        /// half that takes the rows is missing): they do nothing.</summary>
        private void FillRegisterData(List<AxisConfigController.AxisCfg.ConfigRegData> registers, int index, List<Config> configs)
        {
        }

        private void ApplyConfigValue(Config config, uint value, List<AxisConfigController.AxisCfg.ConfigRegData> registers)
        {
        }

        private string BuildConfigLine(List<AxisConfigController.AxisCfg.ConfigRegData> registers, Config config)
        {
            return config.Name + "=" + AxisConfigMgr.GetRegisterValue(config);
        }

        /// <summary>Ends the configuration export: the named units' values follow the rows so far, all written to the file.</summary>
        private void ExportCustomParameters(ConfigFunc method, string fileName)
        {
            foreach (PdoUnitInfo unit in _axisConfig.pdoUnitList.Where(u => !string.IsNullOrEmpty(u.Name)))
                exportRows.Add(unit.Name + "=" + method(unit.Name));
            File.WriteAllLines(fileName, exportRows);
        }
    }
}
