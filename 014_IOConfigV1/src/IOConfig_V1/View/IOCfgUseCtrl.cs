/*
 * Shows and edits the IO configuration of the DI, DO, AI and AO channel groups in a tabbed set of
 * grids. After construction, InitForm rebuilds the controls, scales row headers, creates one row
 * per channel from InstInfo.INFO.IOnum and fills the property combos. IOValToControl then reads
 * live values from HardIO.HIO and writes them, with the per-channel invert codes from IO_Vars.QR,
 * into each grid. A selection in a property combo stores the chosen code for the current row's
 * channel in IOdataTemp's invert map for the active model. SaveControlsToData copies the
 * grid-editor panels' values and properties into IOdataTemp.
 */
using Support;
using DataSystem.ModuleConfigData.IOConfig;
using DataSystem;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using UtilityModule.TimerManagerModule;
using IOConfig_V1.Model;
using GridEditor;

namespace IOConfig_V1.View
{
    public partial class IOCfgUseCtrl : UserControl
    {
        /// <summary>
        /// Edited configuration: the property handlers and SaveControlsToData write into it, so it
        /// must be assigned before any combo selection or save; nothing in this control assigns it.
        /// </summary>
        public IOCfgData IOdataTemp;

        /// <summary>
        /// Editor panels read by SaveControlsToData in DI, DO, AI, AO order; column 2 of their rows
        /// holds values and column 3 holds properties.
        /// </summary>
        GridEditorPanel gridEditorPanel1;
        GridEditorPanel gridEditorPanel2;
        GridEditorPanel gridEditorPanel3;
        GridEditorPanel gridEditorPanel4;
        /// <summary>
        /// Designer component container, released by Dispose when disposing is true.
        /// </summary>
        IContainer components;
        NumericUpDown numericUpDown1;
        Label label1;
        TabControl tabControl;
        TabPage tabPageDI;
        ComboBox comboOutputStatus;
        DataGridView dgvDI;
        DataGridViewTextBoxColumn dgvDIColumn1;
        DataGridViewTextBoxColumn dgvDIColumn2;
        DataGridViewTextBoxColumn dgvDIColumn3;
        DataGridViewTextBoxColumn dgvDIColumn4;
        DataGridViewTextBoxColumn dgvDIColumn5;
        DataGridViewTextBoxColumn dgvDIColumn6;
        DataGridViewTextBoxColumn dgvDIColumn7;
        DataGridViewTextBoxColumn dgvDIColumn8;
        DataGridViewTextBoxColumn dgvDIColumn9;
        DataGridViewTextBoxColumn dgvDIColumn10;
        TabPage tabPageDO;
        ComboBox comboInputProp;
        DataGridView dgvDO;
        DataGridViewTextBoxColumn dgvDOColumn1;
        DataGridViewTextBoxColumn dgvDOColumn2;
        DataGridViewTextBoxColumn dgvDOColumn3;
        DataGridViewTextBoxColumn dgvDOColumn4;
        DataGridViewTextBoxColumn dgvDOColumn5;
        DataGridViewTextBoxColumn dgvDOColumn6;
        DataGridViewTextBoxColumn dgvDOColumn7;
        DataGridViewTextBoxColumn dgvDOColumn8;
        DataGridViewTextBoxColumn dgvDOColumn9;
        DataGridViewTextBoxColumn dgvDOColumn10;
        TabPage tabPageAI;
        ComboBox comboAI;
        DataGridView dgvAI;
        DataGridViewTextBoxColumn dgvAIColumn1;
        DataGridViewTextBoxColumn dgvAIColumn2;
        DataGridViewTextBoxColumn dgvAIColumn3;
        DataGridViewTextBoxColumn dgvAIColumn4;
        DataGridViewTextBoxColumn dgvAIColumn5;
        DataGridViewTextBoxColumn dgvAIColumn6;
        DataGridViewTextBoxColumn dgvAIColumn7;
        DataGridViewTextBoxColumn dgvAIColumn8;
        DataGridViewTextBoxColumn dgvAIColumn9;
        DataGridViewTextBoxColumn dgvAIColumn10;
        TabPage tabPageAO;
        ComboBox comboAO;
        DataGridView dgvAO;
        DataGridViewTextBoxColumn dgvAOColumn1;
        DataGridViewTextBoxColumn dgvAOColumn2;
        DataGridViewTextBoxColumn dgvAOColumn3;
        DataGridViewTextBoxColumn dgvAOColumn4;
        DataGridViewTextBoxColumn dgvAOColumn5;
        DataGridViewTextBoxColumn dgvAOColumn6;
        DataGridViewTextBoxColumn dgvAOColumn7;
        DataGridViewTextBoxColumn dgvAOColumn8;
        DataGridViewTextBoxColumn dgvAOColumn9;
        DataGridViewTextBoxColumn dgvAOColumn10;
        TableLayoutPanel tableLayoutPanel;

        /// <summary>
        /// Shrinks a grid's row header width for two specific DPI results; any other result leaves
        /// the width unchanged.
        /// </summary>
        public static void DpiAdjustment(Graphics g, DataGridView d)
        {
            // DpiX is truncated to int before scaling and the product is truncated again, so a
            // case only applies on an exact match of its constant.
            int dpi = (int)((int)g.DpiX * 100 * 4.1667);
            switch (dpi)
            {
                case 10172:
                    {
                        // Integer arithmetic: a width of 61 becomes 6100 / 150 = 40.
                        d.RowHeadersWidth = (d.RowHeadersWidth * 100) / 150;
                        break;
                    }
                case 12596:
                    {
                        // Integer arithmetic: a width of 61 becomes 6100 / 200 = 30.
                        d.RowHeadersWidth = (d.RowHeadersWidth * 100) / 200;
                        break;
                    }
            }

        }

        /// <summary>
        /// Only builds the designer controls; the grids have no rows until InitForm runs.
        /// </summary>
        public IOCfgUseCtrl()
        {
            InitializeComponent();
        }

        public void InitForm()
        {
            // InitializeComponent also runs in the constructor, so calling InitForm builds the
            // designer controls a second time (in place of the first) before sizing and filling them.
            InitializeComponent();
            // Layout resumes without forcing an immediate layout pass before the grids are sized
            // and filled.
            this.ResumeLayout(false);
            // The Graphics object is used only to read the DPI and is disposed once all four grids
            // are adjusted.
            Graphics tempG = this.CreateGraphics();
            DpiAdjustment(tempG, this.dgvDI);
            DpiAdjustment(tempG, dgvDO);
            DpiAdjustment(tempG, dgvAI);
            DpiAdjustment(tempG, dgvAO);
            tempG.Dispose();

            // Rows must exist before IOValToControl runs, because ShowIOValues indexes grid rows
            // by channel number.
            this.InitGrids();
            this.InitCombos();
        }

        #region 提供IOval2Control方法
        /// <summary>
        /// Reads current channel values from the hardware getters and shows each group in its grid,
        /// starting at channel 0.
        /// </summary>
        public void IOValToControl()
        {
            int Num;
            // IOnum holds the channel counts in DI, DO, AI, AO order, the same order InitGrids
            // uses to size the grids.
            Num = InstInfo.INFO.IOnum[0];
            {
                // The DI group is read for whatever count is set, while the other three groups are
                // skipped when their count is zero or negative.
                short[] di = HardIO.HIO.DI_Getter(0, Num);
                this.ShowIOValues(this.dgvDI, Support.InstInfoNS.InternalRegTypeEnum.DI, di);
            }
            Num = InstInfo.INFO.IOnum[1];
            if (Num > 0)
            {
                short[] dO = HardIO.HIO.DO_Getter(0, Num);
                this.ShowIOValues(this.dgvDO, Support.InstInfoNS.InternalRegTypeEnum.DO, dO);
            }
            Num = InstInfo.INFO.IOnum[2];
            if (Num > 0)
            {
                short[] ai = HardIO.HIO.AI_Getter(0, Num);
                this.ShowIOValues(this.dgvAI, Support.InstInfoNS.InternalRegTypeEnum.AI, ai);
            }
            Num = InstInfo.INFO.IOnum[3];
            if (Num > 0)
            {
                short[] ao = HardIO.HIO.AO_Getter(0, Num);
                this.ShowIOValues(this.dgvAO, Support.InstInfoNS.InternalRegTypeEnum.AO, ao);
            }

        }
        /// <summary>
        /// Writes each value into column 2 and the channel's property description into column 3.
        /// Rows are indexed by position in values, so the grid needs at least values.Length rows,
        /// which InitGrids provides when the counts match.
        /// </summary>
        void ShowIOValues(DataGridView grid, Support.InstInfoNS.InternalRegTypeEnum regType, short[] values)
        {
            Color DGVForeColor = Color.Black;
            switch (regType)
            {
                case Support.InstInfoNS.InternalRegTypeEnum.DI:
                    {
                        // Invert codes are read for the active DI model; if the query reports
                        // failure or returns null, the fallback loop below fills the grid instead.
                        short[] _IOInvExp = IO_Vars.QR.GetDIInvertConfigs(DeveIOCatE.Input, IO_Vars.QR.IOModelDI, out bool result2);
                        if ((result2 == true) && (_IOInvExp != null))
                        {
                            for (int i = 0; i < values.Length; i++)
                            {
                                // Example: on an Invert or NCInvert channel a reading of 0 shows
                                // as "0(H)" and 1 as "1(L)", and any other reading leaves the cell
                                // unchanged; every other property shows "(L)".
                                if ((_IOInvExp[i] == (short)DataSystem.ModuleConfigData.IOConfig.InputPropEnum.Invert) || (_IOInvExp[i] == (short)DataSystem.ModuleConfigData.IOConfig.InputPropEnum.NCInvert))
                                {
                                    if (values[i] == 0)
                                    {
                                        grid.Rows[i].Cells[2].Value = values[i] + "(H)";
                                    }
                                    else if (values[i] == 1)
                                    {
                                        grid.Rows[i].Cells[2].Value = values[i] + "(L)";
                                    }
                                }
                                else
                                {
                                    grid.Rows[i].Cells[2].Value = values[i] + "(L)";
                                }
                                // The stored short code is cast back to the enum so its
                                // description can be shown.
                                grid.Rows[i].Cells[3].Value = IOCfgUseCtrl.GetDescription((DataSystem.ModuleConfigData.IOConfig.InputPropEnum)_IOInvExp[i]);
                                grid.Rows[i].Cells[2].Style.ForeColor = DGVForeColor;
                            }
                            // Returning here skips the fallback loop, which would blank the
                            // descriptions.
                            return;
                        }
                        // Without invert codes every DI channel shows "(L)" and an empty
                        // description.
                        for (int i = 0; i < values.Length; i++)
                        {
                            grid.Rows[i].Cells[2].Value = values[i] + "(L)";
                            grid.Rows[i].Cells[3].Value = "";
                            grid.Rows[i].Cells[2].Style.ForeColor = DGVForeColor;
                        }
                        break;
                    }
                case Support.InstInfoNS.InternalRegTypeEnum.DO:
                    {
                        // Same display rule as DI, using the output status codes of the active DO
                        // model; this branch does not set the text colour.
                        short[] _IOInvExp = IO_Vars.QR.GetDOInvertConfigs(DeveIOCatE.Output, IO_Vars.QR.IOModelDO, out bool result3);
                        if ((result3 == true) && (_IOInvExp != null))
                        {
                            for (int i = 0; i < values.Length; i++)
                            {
                                if ((_IOInvExp[i] == (short)DataSystem.ModuleConfigData.IOConfig.OutputStatusEnum.Invert) || (_IOInvExp[i] == (short)DataSystem.ModuleConfigData.IOConfig.OutputStatusEnum.NCInvert))
                                {
                                    if (values[i] == 0)
                                    {
                                        grid.Rows[i].Cells[2].Value = values[i] + "(H)";
                                    }
                                    else if (values[i] == 1)
                                    {
                                        grid.Rows[i].Cells[2].Value = values[i] + "(L)";
                                    }
                                }
                                else
                                {
                                    grid.Rows[i].Cells[2].Value = values[i] + "(L)";
                                }
                                grid.Rows[i].Cells[3].Value = IOCfgUseCtrl.GetDescription((DataSystem.ModuleConfigData.IOConfig.OutputStatusEnum)_IOInvExp[i]);
                            }
                            return;
                        }
                        for (int i = 0; i < values.Length; i++)
                        {
                            grid.Rows[i].Cells[2].Value = values[i] + "(L)";
                            grid.Rows[i].Cells[3].Value = "";
                        }
                        break;
                    }
                case Support.InstInfoNS.InternalRegTypeEnum.AI:
                case Support.InstInfoNS.InternalRegTypeEnum.AO:
                    {
                        // Analog values are shown as plain numbers, with no suffix and an empty
                        // description.
                        for (int i = 0; i < values.Length; i++)
                        {
                            grid.Rows[i].Cells[2].Value = values[i];
                            grid.Rows[i].Cells[3].Value = "";
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }
        #endregion


        #region 初始化控件
        /// <summary>
        /// Refills each grid with one row per configured channel; clearing first keeps repeated
        /// InitForm calls from stacking rows.
        /// </summary>
        void InitGrids()
        {
            int Num;
            Num = InstInfo.INFO.IOnum[0];
            this.dgvDI.Rows.Clear();
            for (int i = 0; i < Num; ++i)
            {
                // Row cells are index, padded name, empty value and empty description. Example: i
                // = 7 gives 10007, Substring(1) gives "0007", so the name is "DIP0007".
                this.dgvDI.Rows.Add(i, "DIP" + Convert.ToString(10000 + i).Substring(1), "", "");
            }
            Num = InstInfo.INFO.IOnum[1];
            this.dgvDO.Rows.Clear();
            for (int i = 0; i < Num; ++i)
            {
                this.dgvDO.Rows.Add(i, "DOP" + Convert.ToString(10000 + i).Substring(1), "", "");
            }
            Num = InstInfo.INFO.IOnum[2];
            this.dgvAI.Rows.Clear();
            for (int i = 0; i < Num; ++i)
            {
                this.dgvAI.Rows.Add(i, "AIP" + Convert.ToString(10000 + i).Substring(1), "", "");
            }
            Num = InstInfo.INFO.IOnum[3];
            this.dgvAO.Rows.Clear();
            for (int i = 0; i < Num; ++i)
            {
                this.dgvAO.Rows.Add(i, "AOP" + Convert.ToString(10000 + i).Substring(1), "", "");
            }
        }
        /// <summary>
        /// Fills the DI and DO property combos with GetDescription texts in Enum.GetValues order;
        /// SaveDIProperty and SaveDOProperty match the combo text against these same strings.
        /// </summary>
        void InitCombos()
        {
            this.comboInputProp.Items.Clear();
            foreach (DataSystem.ModuleConfigData.IOConfig.InputPropEnum a in Enum.GetValues(typeof(DataSystem.ModuleConfigData.IOConfig.InputPropEnum)))
            {
                this.comboInputProp.Items.Add(GetDescription(a));
            }

            this.comboOutputStatus.Items.Clear();
            foreach (DataSystem.ModuleConfigData.IOConfig.OutputStatusEnum a in Enum.GetValues(typeof(DataSystem.ModuleConfigData.IOConfig.OutputStatusEnum)))
            {
                this.comboOutputStatus.Items.Add(GetDescription(a));
            }
            // The AI and AO combos receive only an empty item.
            this.comboAI.Items.Add("");
            this.comboAO.Items.Add("");
        }
        /// <summary>
        /// Selects the first item whose text equals the given text; when none matches, the first
        /// item is selected.
        /// </summary>
        void SelectComboItem(ComboBox combo, string text)
        {
            foreach (object item in combo.Items)
            {
                if (item.ToString() == text.ToString())
                {
                    combo.SelectedItem = item;
                    return;
                }
            }
            combo.SelectedIndex = 0;
            return;
        }

        /// <summary>
        /// The combo text is matched against each property's description, and the matching
        /// property is stored for the grid's current channel.
        /// </summary>
        void SaveDIProperty(ComboBox combo)
        {
            foreach (DataSystem.ModuleConfigData.IOConfig.InputPropEnum prop in Enum.GetValues(typeof(DataSystem.ModuleConfigData.IOConfig.InputPropEnum)))
            {
                if (combo.Text == GetDescription(prop))
                {
                    // The current model's map keeps one code per channel; a model without a map yet
                    // starts from the codes it has now (none: all Normal), and only the grid's current
                    // channel is set. The map is indexed by model number minus one, so model 0 would
                    // index -1.
                    if (IOdataTemp.iPropDI.InvertMap[IO_Vars.QR.IOModelDI - 1] == null)
                    {
                        // Clone keeps later channel edits out of the array the query returned, and
                        // a null result is replaced by a zero-filled array sized by the DI count.
                        IOdataTemp.iPropDI.InvertMap[IO_Vars.QR.IOModelDI - 1] = (short[])(IO_Vars.QR.GetDIInvertConfigs(DeveIOCatE.Input, IO_Vars.QR.IOModelDI, out bool result) ?? new short[InstInfo.INFO.IOnum[0]]).Clone();
                    }
                    // With no current cell the map may still be created, but no channel changes.
                    if (this.dgvDI.CurrentCell != null)
                    {
                        IOdataTemp.iPropDI.InvertMap[IO_Vars.QR.IOModelDI - 1][this.dgvDI.CurrentCell.RowIndex] = (short)prop;
                    }
                    return;
                }
            }
        }
        void SaveDOProperty(ComboBox combo)
        {
            foreach (DataSystem.ModuleConfigData.IOConfig.OutputStatusEnum status in System.Enum.GetValues(typeof(DataSystem.ModuleConfigData.IOConfig.OutputStatusEnum)))
            {
                if (combo.Text == GetDescription(status))
                {
                    // Same rule as the input map, applied to the output model's map and the output
                    // grid's current channel.
                    if (IOdataTemp.iPropDO.InvertMap[IO_Vars.QR.IOModelDO - 1] == null)
                    {
                        // A null query result is replaced by a zero-filled array sized by the DO
                        // count, and the clone keeps edits out of the returned array.
                        IOdataTemp.iPropDO.InvertMap[IO_Vars.QR.IOModelDO - 1] = (short[])(IO_Vars.QR.GetDOInvertConfigs(DeveIOCatE.Output, IO_Vars.QR.IOModelDO, out bool result) ?? new short[InstInfo.INFO.IOnum[1]]).Clone();
                    }
                    if (this.dgvDO.CurrentCell != null)
                    {
                        IOdataTemp.iPropDO.InvertMap[IO_Vars.QR.IOModelDO - 1][this.dgvDO.CurrentCell.RowIndex] = (short)status;
                    }
                    return;
                }
            }
        }
        #endregion

        #region 枚举名称获取接口

        /// <summary>
        /// Returns the text from EnumDescription.GetFieldText, or the member name when that text is
        /// null or empty; the combos and the grid's description column both use it, so their
        /// strings match.
        /// </summary>
        public static string GetDescription(System.Enum en)
        {
            var des = EnumDescription.GetFieldText(en);
            return string.IsNullOrEmpty(des) ? Enum.GetName(en.GetType(), en) : des;
        }

        short[] InputPropsToShorts(DataSystem.ModuleConfigData.IOConfig.InputPropEnum[] props)
        {
            // Null passes through as null; otherwise each member is cast to its underlying number
            // as a short.
            return props == null ? null : Array.ConvertAll<InputPropEnum, short>(props, new Converter<InputPropEnum, short>(i => (short)i));
        }

        short[] OutputStatusesToShorts(DataSystem.ModuleConfigData.IOConfig.OutputStatusEnum[] statuses)
        {
            return statuses == null ? null : Array.ConvertAll<OutputStatusEnum, short>(statuses, new Converter<OutputStatusEnum, short>(i => (short)i));
        }
        #endregion
        #region 其他函数
        /// <summary>
        /// Shared handler for the property combos: the Tag on the combo, or on its nearest ancestor
        /// with a non-empty Tag, chooses which map is updated, and any other tag is ignored.
        /// </summary>
        void PropertyCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            string tag = GetControlTag(combo);
            switch (tag)
            {
                case "comb_DIproperty":
                    SaveDIProperty(combo);
                    break;
                case "comb_DOproperty":
                    SaveDOProperty(combo);
                    break;
                default:
                    break;
            }
        }

        static string GetControlTag(Control control)
        {
            // Walks up the Parent chain until a non-empty Tag is found; reaching a null control
            // ends the walk with null.
            string tag = (control != null) ? (string)(control.Tag) : null;
            return (tag != null && tag != "") ? tag : (control != null ? GetControlTag(control.Parent) : null);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region 保存控件到IOdataTemp
        /// <summary>
        /// Copies the panels' value columns into IOdataTemp's DI, DO, AI and AO arrays, then
        /// rewrites the active models' invert maps from the DI and DO panels' property columns.
        /// </summary>
        void SaveControlsToData()
        {
            #region dataGridView
            this.SaveGridValues(this.gridEditorPanel1, IOdataTemp.DI);
            this.SaveGridValues(this.gridEditorPanel2, IOdataTemp.DO);
            this.SaveGridValues(this.gridEditorPanel3, IOdataTemp.AI);
            this.SaveGridValues(this.gridEditorPanel4, IOdataTemp.AO);

            // The map goes through an enum array so SaveInputProps can overwrite it from the
            // panel, and is then stored back as shorts; Array.ConvertAll throws on a null array,
            // so the active model's map must already exist, as SaveDIProperty creates it.
            DataSystem.ModuleConfigData.IOConfig.InputPropEnum[] diProps = Array.ConvertAll<short, DataSystem.ModuleConfigData.IOConfig.InputPropEnum>(IOdataTemp.iPropDI.InvertMap[IO_Vars.QR.IOModelDI - 1], new Converter<short, DataSystem.ModuleConfigData.IOConfig.InputPropEnum>(q => (DataSystem.ModuleConfigData.IOConfig.InputPropEnum)q));
            this.SaveInputProps(this.gridEditorPanel1, diProps);
            IOdataTemp.iPropDI.InvertMap[IO_Vars.QR.IOModelDI - 1] = this.InputPropsToShorts(diProps);
            // Same round trip for the active DO model's map, using output statuses.
            DataSystem.ModuleConfigData.IOConfig.OutputStatusEnum[] doStatuses = Array.ConvertAll<short, DataSystem.ModuleConfigData.IOConfig.OutputStatusEnum>(IOdataTemp.iPropDO.InvertMap[IO_Vars.QR.IOModelDO - 1], new Converter<short, DataSystem.ModuleConfigData.IOConfig.OutputStatusEnum>(q => (DataSystem.ModuleConfigData.IOConfig.OutputStatusEnum)q));
            SaveOutputStatuses(this.gridEditorPanel2, doStatuses);
            IOdataTemp.iPropDO.InvertMap[IO_Vars.QR.IOModelDO - 1] = this.OutputStatusesToShorts(doStatuses);
            #endregion
        }
        /// <summary>
        /// Converts the target to a uint buffer, passes the panel's column 2 numbers with that
        /// buffer to CopyArray, then writes the buffer back into values. A null or empty cell
        /// counts as 0.
        /// </summary>
        void SaveGridValues(GridEditorPanel panel, short[] values)
        {
            uint[] t = values == null ? null : Array.ConvertAll<short, uint>(values, new Converter<short, uint>(q => (uint)q));
            Support.ArrayOperate.CopyArray(
                panel != null ? (from DataGridViewRow r in panel.Rows select ((r.Cells[2].Value != null && r.Cells[2].Value.ToString() != "") ? (uint)(Convert.ToUInt32(r.Cells[2].Value)) : 0)).ToArray<uint>() : null,
                t
                );
            // With a null target there is no buffer, so nothing is written back.
            if (t != null)
            {
                for (int i = 0; i < t.Length; i++)
                {
                    // The unchecked cast to short keeps the low 16 bits; for example, 65535
                    // becomes -1.
                    values[i] = (short)t[i];
                }
            }
        }
        /// <summary>
        /// Column 3 is turned into the position of its value within Enum.GetValues, not the value
        /// itself; Array.IndexOf gives -1 when no element matches, and a null or empty cell gives
        /// 0.
        /// </summary>
        void SaveInputProps(GridEditorPanel panel, DataSystem.ModuleConfigData.IOConfig.InputPropEnum[] props)
        {
            int[] t = props == null ? null : (Array.ConvertAll<DataSystem.ModuleConfigData.IOConfig.InputPropEnum, int>(props, new Converter<DataSystem.ModuleConfigData.IOConfig.InputPropEnum, int>(q => (int)q)));
            Support.ArrayOperate.CopyArray(
                panel != null ? (from DataGridViewRow r in panel.Rows select ((r.Cells[3].Value != null && r.Cells[3].Value.ToString() != "") ? (Array.IndexOf(Enum.GetValues(typeof(DataSystem.ModuleConfigData.IOConfig.InputPropEnum)), r.Cells[3].Value)) : 0)).ToArray<int>() : null,
                t
            );
            // Positions are cast straight back to the enum, so a position and a member value only
            // agree when the members are numbered from zero in order.
            if (t != null)
            {
                for (int i = 0; i < t.Length; i++)
                {
                    props[i] = (DataSystem.ModuleConfigData.IOConfig.InputPropEnum)t[i];
                }
            }
        }

        /// <summary>
        /// Same round trip as SaveInputProps, for output statuses.
        /// </summary>
        void SaveOutputStatuses(GridEditorPanel panel, DataSystem.ModuleConfigData.IOConfig.OutputStatusEnum[] statuses)
        {
            int[] t = statuses == null ? null : Array.ConvertAll<DataSystem.ModuleConfigData.IOConfig.OutputStatusEnum, int>(statuses, new Converter<DataSystem.ModuleConfigData.IOConfig.OutputStatusEnum, int>(q => (int)q));
            // Only a null cell falls back to 0 here; an empty string is looked up like any other
            // value.
            Support.ArrayOperate.CopyArray(
                panel != null ? (from DataGridViewRow r in panel.Rows select ((r.Cells[3].Value != null) ? (Array.IndexOf(Enum.GetValues(typeof(DataSystem.ModuleConfigData.IOConfig.OutputStatusEnum)), r.Cells[3].Value)) : 0)).ToArray<int>() : null,
                t
            );
            if (t != null)
            {
                for (int i = 0; i < t.Length; i++)
                {
                    // Each position from the buffer is cast back to an output status, replacing
                    // the array's previous entry.
                    statuses[i] = (DataSystem.ModuleConfigData.IOConfig.OutputStatusEnum)t[i];
                }
            }

        }
        #endregion
    }
}
