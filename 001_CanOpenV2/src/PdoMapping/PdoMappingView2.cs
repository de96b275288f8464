/*
 * Displays and edits the PDO mapping of one CANopen device inside a WinForms user control. A
 * caller first hands over the object, device data and device info through LoadPdoData, then calls
 * RefreshMapping or ApplyChanges. That call picks the main communication parameter, feeds it to
 * the tree, mapping and editor views, and adds or removes the extra tab depending on whether a
 * retain slot exists. The config button and the map-button handler open modal dialogs that
 * subscribe to deviceUpdated, which RefreshMapping raises after each refresh that finds a device.
 * Writes fill a CommUtility command list, send it through ControlUtil, optionally save to EEPROM,
 * then wait on deviceData while a progress form is shown.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using CanOpen_V2.Controller;
using ListViewControls;
using CanOpen_V2.Utility;
using UtilityModule.CanOpenEds;
using BrightIdeasSoftware;
using CanDeviceInfos;
using CanDeviceStores;
using CanObjects;
using TreeListUi;
using CanOpenEdsViewer;
using App.PdoMapping;

namespace PdoMapping
{
    /// <summary>
    /// Shows the main PDO mapping and, when the object supports it, two retained mappings on an
    /// extra tab. It writes communication and mapping parameters to the device.
    /// </summary>
    internal class PdoMappingView2 : UserControl
    {
        /// <summary>
        /// An empty delegate so that invoking it without subscribers never throws.
        /// </summary>
        private Action<CanDeviceInfo> deviceUpdated = delegate {};
        /// <summary>
        /// These three references are set only by LoadPdoData and stay null until it runs;
        /// RefreshMapping treats a null deviceInfo as no device, while the other methods use them
        /// directly.
        /// </summary>
        private CanDeviceData deviceData;
        private CanDeviceInfo deviceInfo;
        private CanObjectBase canObject;
        private IContainer components;
        private TableLayoutPanel mainLayout;
        private TableLayoutPanel contentLayout;
        private TabControl tabControl;
        private TabPage mainTabPage;
        private TabPage extraTabPage;
        private Panel panel;
        private Label noDeviceLabel;
        private TableLayoutPanel sideLayout;
        private ToolStrip toolStrip;
        private ToolStripButton configButton;
        private TableLayoutPanel detailLayout;
        private ObjectTreeControl objectTree;
        private EdsTreeView edsTreeView;
        /// <summary>
        /// Bottom row of the main tab: txMappingControl receives the current map object or
        /// parameter, while rxMappingControl is cleared by ShowPdoObject and refilled by
        /// CopyCommParameters from firstMappingControl.
        /// </summary>
        private PdoMappingView.PdoMappingControl txMappingControl;
        private PdoMappingView.PdoMappingControl rxMappingControl;
        private PdoMapEditor mapEditor;
        /// <summary>
        /// Controls on the extra tab, bound to the Retain2 and Retain1 comm parameters;
        /// firstMappingControl also supplies rxMappingControl in CopyCommParameters.
        /// </summary>
        private CanOpenUi.PdoMappingControl secondMappingControl;
        private CanOpenUi.PdoMappingControl firstMappingControl;

        internal PdoMappingView2()
        {
            // The controls must exist before Utility.UpdateUI is handed this control, so
            // InitializeComponent runs first.
            this.InitializeComponent();
            this.InitializeView();
        }

        private void InitializeView()
        {
            Utility.UpdateUI(this);
        }

        /// <summary>
        /// Stores references only; call RefreshMapping to show the data.
        /// </summary>
        public void LoadPdoData(CanObjectBase canObject, CanDeviceData deviceData, CanDeviceInfo deviceInfo)
        {
            this.canObject = canObject;
            this.deviceData = deviceData;
            this.deviceInfo = deviceInfo;
        }

        public void ApplyChanges()
        {
            // Only re-reads and redisplays the stored data; nothing is written to the device here.
            this.RefreshMapping();
        }

        /// <summary>
        /// Shows the main PDO and, when a retain slot exists, the Retain1 and Retain2 PDOs on the
        /// extra tab. Errors are logged, not rethrown.
        /// </summary>
        public void RefreshMapping()
        {
            try
            {
                // The list is read before deviceInfo is checked, so a missing canObject ends in
                // the catch block and is logged even when there is no device.
                List<PdoCommPara> pdoJoComPara = this.canObject.pdoJoComPara;
                if (this.deviceInfo != null)
                {
                    this.noDeviceLabel.Visible = false;
                    this.detailLayout.Visible = true;
                    PdoCommPara commPara = this.deviceInfo.GetCommPara(PdoIndex.Main);
                    // If the device's main comm parameter is not in canObject's list, the first
                    // list entry is shown instead. A null parameter stays null.
                    if (((pdoJoComPara.Count > 0) && (commPara != null)) && !pdoJoComPara.Contains(commPara))
                    {
                        // Example: the list holds A and B and the device reports C, so A is shown.
                        // With an empty list the device's parameter is kept as it is.
                        commPara = pdoJoComPara[0];
                    }
                    // Both calls receive the same commPara, so a null parameter disables the
                    // trees, the mapping controls, the config button and the map editor together.
                    this.ShowPdoObject(commPara, this.deviceInfo.GetMapObj(PdoIndex.Main));
                    this.ShowMapParameters(commPara, this.deviceInfo.GetMapPara(PdoIndex.Main));
                    if (this.canObject.Get3RetainNVType(UtilityModule.CtlAlgorithm.RetainPdo).Exist)
                    {
                        commPara = this.deviceInfo.GetCommPara(PdoIndex.Retain1);
                        // Unlike the main slot, the retain parameters are not replaced by a list
                        // entry; each control gets the whole list plus the device's own parameter.
                        this.firstMappingControl.BindCommParas(pdoJoComPara, commPara);
                        commPara = this.deviceInfo.GetCommPara(PdoIndex.Retain2);
                        this.secondMappingControl.BindCommParas(pdoJoComPara, commPara);
                        this.mapEditor.Visible = true;
                        // Shows the extra tab at position 1 when it is not shown yet.
                        if (!this.tabControl.TabPages.Contains(this.extraTabPage))
                        {
                            this.tabControl.TabPages.Insert(1, this.extraTabPage);
                        }
                    }
                    else
                    {
                        this.mapEditor.Visible = false;
                        // Removing a page that is not in the collection leaves the collection as
                        // it was, so this branch can run on every refresh.
                        this.tabControl.TabPages.Remove(this.extraTabPage);
                    }
                    // Tells any open config or edit dialogs that the device data has changed.
                    this.deviceUpdated(this.deviceInfo);
                }
                else
                {
                    // With no device, deviceUpdated is not raised and the views keep whatever they
                    // showed before.
                    this.noDeviceLabel.Visible = true;
                    this.detailLayout.Visible = false;
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(MethodInfo.GetCurrentMethod().ToString(), exception.ToString());
            }
        }

        /// <summary>
        /// A null comm parameter clears the views and disables them, whatever map object is passed
        /// in.
        /// </summary>
        private void ShowPdoObject(PdoCommPara commPara, PdoMapObj pdoMapObj)
        {
            PdoMapObj mapObj = (commPara == null) ? null : pdoMapObj;
            this.objectTree.ShowData(commPara);
            this.edsTreeView.ShowData(commPara);
            // The same map object goes into both arguments, and it is null whenever commPara is
            // null.
            this.txMappingControl.ShowData(mapObj, mapObj);
            this.rxMappingControl.ShowData(null, null);
            // The chained assignment gives all four views the same enabled state.
            this.objectTree.Enabled = this.edsTreeView.Enabled = this.txMappingControl.Enabled = this.rxMappingControl.Enabled = commPara != null;
            this.configButton.Enabled = commPara != null;
        }

        private void ShowMapParameters(PdoCommPara commPara, PdoMapPara mapPara)
        {
            // Example: commPara null with a valid mapPara still shows null in the editor and
            // disables it.
            PdoMapPara para = (commPara == null) ? null : mapPara;
            this.mapEditor.ShowData(para);
            this.mapEditor.Enabled = commPara != null;
        }

        /// <summary>
        /// Builds the command-set name from the PDO direction and the two-digit hex index, then
        /// sends the parameters. It saves to EEPROM when saveToEeprom is true and always returns true.
        /// </summary>
        private bool WritePdoParameters(CanDeviceInfo device, PdoCommPara commPara, PdoMapPara mapPara, Utility.PDOType pdoType, bool saveToEeprom)
        {
            string name;
            // Any type other than TPDO, including MDPO, produces the receive-parameter name.
            if (Utility.PDOType.TPDO == pdoType)
            {
                name = "PDO" + commPara.Index.ToHexString(2) + "_transmit_parameter";
            }
            else
            {
                name = "PDO" + commPara.Index.ToHexString(2) + "_receive_parameter";
            }
            List<CmdInfo> commands = CommUtility.GetCommands(name);
            // When no command set is found for the name, nothing is sent, no progress form
            // appears, and the method still returns true.
            if (commands != null)
            {
                try
                {
                    // The form is opened inside the try block so that the finally block closes it
                    // even when filling or sending throws.
                    ProgressFormMgr.ShowProgressForm();
                    // FillPdoPara writes the parameter values into the command list in place, so
                    // the same list is then sent and, optionally, saved.
                    CommUtility.FillPdoPara(commPara, mapPara, pdoType, commands);
                    ControlUtil.SendCommands(commands);
                    if (saveToEeprom)
                    {
                        LogHelper.Info(MethodInfo.GetCurrentMethod().ToString(), "[SaveDevParaToEpr]");
                        // Reached only after SendCommands returns without throwing; a failed send
                        // skips the EEPROM save.
                        this.deviceData.SaveToEeprom(commands);
                    }
                }
                catch (Exception exception)
                {
                    LogHelper.Error(MethodInfo.GetCurrentMethod().ToString(), "exception is:{0}", new object[] { exception });
                }
                finally
                {
                    ProgressFormMgr.CloseProgressForm();
                }
                // Runs after the progress form has been closed, and also after an exception. It
                // waits for the device and reports the result code.
                ProgressFormMgr.SetProgress(0, commands.Count, true);
                int result = this.deviceData.WaitForFinish();
                LogHelper.Info(MethodInfo.GetCurrentMethod().ToString(), "[PdoWrite result]=" + result);
                ProgressFormMgr.ShowErrProgressForm(result, this);
            }
            // Callers cannot tell a failed or skipped write from a successful one by this value.
            return true;
        }

        private void OnConfigClick(object sender, EventArgs e)
        {
            // A new dialog is created on each click and shown modally, so the handler returns only
            // after it closes.
            FormPDOConfig form = new FormPDOConfig();
            form.Icon = this.FindForm().Icon;
            // Removing the handler before adding it keeps the form from being subscribed twice.
            this.deviceUpdated -= form.OnDeviceUpdated;
            this.deviceUpdated += form.OnDeviceUpdated;
            form.BindData(this.canObject, this.deviceData, this.deviceInfo);
            form.ShowDialog();
        }

        private void ShowEditDialog(PdoMapObj pdoMapObj, Utility.PDOType pdoType)
        {
            // pdoMapObj may be null here when OnMapButtonClick found no map object; the dialog is
            // opened anyway.
            FormEditPDO pdo = new FormEditPDO();
            pdo.Icon = this.FindForm().Icon;
            this.deviceUpdated -= pdo.OnDeviceUpdated;
            this.deviceUpdated += pdo.OnDeviceUpdated;
            pdo.SetPdoMapObj(pdoMapObj, pdoType);
            pdo.BindData(this.canObject, this.deviceData, this.deviceInfo);
            pdo.ShowDialog();
        }

        private void EditPdoMapping(CanDeviceData deviceData, CanDeviceInfo device, PdoCommPara commPara, PdoMapPara mapPara, Utility.PDOType pdoType)
        {
            // The list starts empty and is passed by ref, so GetPdoMapObjInfo can fill or replace
            // it before pdoMap[0] is read.
            List<PdoMapObj> pdoMap = new List<PdoMapObj>();
            if (CommUtility.GetPdoMapObjInfo(device, commPara, mapPara, pdoType, ref pdoMap))
            {
                // Opens the dialog only when the lookup succeeds, and then uses the first map
                // object in the list.
                this.ShowEditDialog(pdoMap[0], pdoType);
            }
        }

        /// <summary>
        /// The button's Tag holds the sub-index of the map object. Without a current comm
        /// parameter, the main map parameter is used with type MDPO.
        /// </summary>
        private void OnMapButtonClick(object sender, EventArgs e)
        {
            // Senders that are not Buttons are ignored.
            Button button = sender as Button;
            // Continues when the tree has a current comm parameter, or when the map editor reports
            // Inhibit even without one.
            if ((button != null) && ((this.edsTreeView.CurCommPara != null) || this.mapEditor.Inhibit))
            {
                PdoMapObj curPdoMap = null;
                PdoMapPara curMapPara = null;
                Utility.PDOType pDOType;
                if (this.edsTreeView.CurCommPara != null)
                {
                    // RPDO is the default and is overridden below. Example: CurCommPara.PdoType
                    // false gives TPDO.
                    pDOType = Utility.PDOType.RPDO;
                    // PdoType true selects RPDO, and false selects TPDO.
                    if (Utility.PDOType.TPDO == (this.edsTreeView.CurCommPara.PdoType ? Utility.PDOType.RPDO : Utility.PDOType.TPDO))
                    {
                        pDOType = Utility.PDOType.TPDO;
                    }
                    // Convert.ToUInt32 accepts a numeric Tag or a numeric string such as "3", and
                    // turns a null Tag into 0.
                    curPdoMap = this.edsTreeView.CurCommPara.GetMapObject(Convert.ToUInt32(button.Tag));
                    curMapPara = this.edsTreeView.CurMapPara;
                }
                else
                {
                    // Fallback path: if the device has no main map parameter, curPdoMap stays null
                    // and the dialog still opens with type MDPO.
                    curMapPara = this.deviceInfo.GetMapPara(PdoIndex.Main);
                    pDOType = Utility.PDOType.MDPO;
                    if (curMapPara != null)
                    {
                        curPdoMap = curMapPara.GetMapObject(Convert.ToUInt32(button.Tag));
                    }
                }
                this.ShowEditDialog(curPdoMap, pDOType);
            }
        }

        internal void CopyCommParameters(PdoCommPara oldPara, PdoCommPara newPara)
        {
            // The old parameter's map is looked up before any view changes, for use as the editor
            // fallback below.
            PdoMapPara para = (oldPara == null) ? null : this.deviceInfo.GetMapPara(oldPara.Index);
            // Captured before the views are updated so that the editor check below sees the state
            // from before this call.
            PdoMapPara currentMapPara = this.mapEditor.CurMapPara;
            // With a matching type and sync mode, the views are updated in place. Otherwise they
            // are rebuilt from newPara.
            if (((oldPara != null) && (newPara != null)) && ((oldPara.PdoType == newPara.PdoType) && (oldPara.IsAsynMode == newPara.IsAsynMode)))
            {
                this.edsTreeView.UpdateData(newPara);
                this.firstMappingControl.UpdateData(newPara);
            }
            else
            {
                this.edsTreeView.ShowData(newPara);
                this.firstMappingControl.ShowData(newPara);
            }
            // Reads edsTreeView.CurMapPara after the tree was updated or reshown above, so the
            // tree must be refreshed first.
            this.txMappingControl.ShowData((newPara == null) ? null : this.edsTreeView.CurMapPara, (newPara == null) ? null : this.edsTreeView.CurMapPara);
            this.secondMappingControl.ShowData(this.secondMappingControl.CurMapPara);
            this.txMappingControl.Enabled = newPara != null;
            this.edsTreeView.Enabled = newPara != null;
            // Reads firstMappingControl.CurMapPara after it was refreshed from newPara above.
            this.rxMappingControl.ShowData(this.firstMappingControl.CurMapPara);
            this.rxMappingControl.Enabled = newPara != null;
            if (newPara != null)
            {
                // Keeps the map parameter shown in the editor if there is one; otherwise falls
                // back to the map of oldPara.
                this.mapEditor.ShowData((currentMapPara == null) ? para : this.mapEditor.CurMapPara);
                // Always true inside this branch; when newPara is null the editor is neither
                // refreshed nor disabled.
                this.mapEditor.Enabled = newPara != null;
            }
        }

        /// <summary>
        /// Needs at least two entries in pdoJoComPara: entry 0 is sent as TPDO and entry 1 as RPDO.
        /// The argument device is not read.
        /// </summary>
        internal void ShowNodeDetails(CanDeviceInfo device)
        {
            List<PdoCommPara> pdoJoComPara = this.canObject.pdoJoComPara;
            string param = Utility.Hex(PdoIndex.NodeDetail);
            // The command set is looked up by the hex form of NodeDetail together with the main
            // index.
            List<CmdInfo> commands = CommUtility.GetCommands(param, PdoIndex.Main);
            ProgressFormMgr.ShowProgressForm();
            try
            {
                // Both fills write into the same command list, entry 0 as TPDO first and entry 1
                // as RPDO second, before one send.
                CommUtility.FillPdoPara(pdoJoComPara[0], pdoJoComPara[0].GetMapObject(0), Utility.PDOType.TPDO, commands);
                CommUtility.FillPdoPara(pdoJoComPara[1], pdoJoComPara[1].GetMapObject(0), Utility.PDOType.RPDO, commands);
                ControlUtil.SendCommands(commands);
                // Waiting and the result dialog run inside the try block, so an exception during
                // the send skips them.
                int result = this.deviceData.WaitForFinish();
                LogHelper.Info(MethodInfo.GetCurrentMethod().ToString(), "[PdoWrite result]" + result);
                ProgressFormMgr.ShowErrProgressForm(result, this);
            }
            catch (Exception exception)
            {
                LogHelper.Error(MethodInfo.GetCurrentMethod().ToString(), "exception is:{0}", new object[] { exception });
            }
            // Runs after an exception as well, so the progress form is always closed.
            ProgressFormMgr.CloseProgressForm();
        }

        /// <summary>
        /// Same sequence as ShowNodeDetails, but using the NodeMapping command set.
        /// </summary>
        internal void LoadNodeMapping(CanDeviceInfo device)
        {
            // Follows the same steps as ShowNodeDetails, apart from the command set and the log
            // text.
            List<PdoCommPara> pdoJoComPara = this.canObject.pdoJoComPara;
            string param = Utility.Hex(PdoIndex.NodeMapping);
            List<CmdInfo> commands = CommUtility.GetCommands(param, PdoIndex.Main);
            ProgressFormMgr.ShowProgressForm();
            try
            {
                CommUtility.FillPdoPara(pdoJoComPara[0], pdoJoComPara[0].GetMapObject(0), Utility.PDOType.TPDO, commands);
                CommUtility.FillPdoPara(pdoJoComPara[1], pdoJoComPara[1].GetMapObject(0), Utility.PDOType.RPDO, commands);
                ControlUtil.SendCommands(commands);
                int result = this.deviceData.WaitForFinish();
                LogHelper.Info(MethodInfo.GetCurrentMethod().ToString(), "[PdoWrite result]=" + result);
                ProgressFormMgr.ShowErrProgressForm(result, this);
            }
            catch (Exception exception)
            {
                LogHelper.Error(MethodInfo.GetCurrentMethod().ToString(), "exception is:{0}", new object[] { exception });
            }
            ProgressFormMgr.CloseProgressForm();
        }

        /// <summary>
        /// Builds the control tree. The main tab has a 2x2 grid with objectTree and edsTreeView on
        /// top and the tx and rx controls below. The extra tab stacks firstMappingControl over
        /// secondMappingControl. mapEditor sits in panel inside sideLayout and detailLayout, in a
        /// right column fixed at 186 pixels. noDeviceLabel sits above tabControl in contentLayout.
        /// The toolStrip spans the bottom row, and the config button is wired to OnConfigClick.
        /// Layout is suspended while properties are set and resumed at the end. extraTabPage starts
        /// in the tab control, and RefreshMapping later removes or reinserts it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(PdoMappingView2));
            this.mainLayout = new TableLayoutPanel();
            this.contentLayout = new TableLayoutPanel();
            this.tabControl = new TabControl();
            this.mainTabPage = new TabPage();
            this.extraTabPage = new TabPage();
            this.detailLayout = new TableLayoutPanel();
            this.panel = new Panel();
            this.noDeviceLabel = new Label();
            this.sideLayout = new TableLayoutPanel();
            this.toolStrip = new ToolStrip();
            this.configButton = new ToolStripButton();
            this.objectTree = new ObjectTreeControl();
            this.edsTreeView = new EdsTreeView();
            this.txMappingControl = new PdoMappingView.PdoMappingControl();
            this.rxMappingControl = new PdoMappingView.PdoMappingControl();
            this.mapEditor = new PdoMapEditor();
            this.firstMappingControl = new CanOpenUi.PdoMappingControl();
            this.secondMappingControl = new CanOpenUi.PdoMappingControl();
            TableLayoutPanel mainPageLayout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            mainPageLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            mainPageLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            mainPageLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            mainPageLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            mainPageLayout.Controls.Add(this.objectTree, 0, 0);
            mainPageLayout.Controls.Add(this.edsTreeView, 1, 0);
            mainPageLayout.Controls.Add(this.txMappingControl, 0, 1);
            mainPageLayout.Controls.Add(this.rxMappingControl, 1, 1);
            TableLayoutPanel extraPageLayout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 2 };
            extraPageLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            extraPageLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            extraPageLayout.Controls.Add(this.firstMappingControl, 0, 0);
            extraPageLayout.Controls.Add(this.secondMappingControl, 0, 1);
            foreach (Control control in new Control[] { this.objectTree, this.edsTreeView, this.txMappingControl, this.rxMappingControl, this.firstMappingControl, this.secondMappingControl, this.mapEditor })
            {
                control.Dock = DockStyle.Fill;
            }
            this.mainTabPage.Controls.Add(mainPageLayout);
            this.extraTabPage.Controls.Add(extraPageLayout);
            this.panel.Controls.Add(this.mapEditor);
            this.mainLayout.SuspendLayout();
            this.contentLayout.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.detailLayout.SuspendLayout();
            this.panel.SuspendLayout();
            this.sideLayout.SuspendLayout();
            this.toolStrip.SuspendLayout();
            base.SuspendLayout();
            this.mainLayout.ColumnCount = 2;
            this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 186f));
            this.mainLayout.Controls.Add(this.contentLayout, 0, 0);
            this.mainLayout.Controls.Add(this.detailLayout, 1, 0);
            this.mainLayout.Controls.Add(this.toolStrip, 0, 1);
            this.mainLayout.SetColumnSpan(this.toolStrip, 2);
            this.mainLayout.Dock = DockStyle.Fill;
            this.mainLayout.Location = new Point(0, 0);
            this.mainLayout.Margin = new Padding(0);
            this.mainLayout.Name = "mainLayout";
            this.mainLayout.RowCount = 2;
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 41f));
            this.mainLayout.Size = new Size(0x31c, 0x1e1);
            this.mainLayout.TabIndex = 0;
            this.contentLayout.BackColor = Color.White;
            this.contentLayout.ColumnCount = 1;
            this.contentLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.contentLayout.Controls.Add(this.tabControl, 0, 1);
            this.contentLayout.Dock = DockStyle.Fill;
            this.contentLayout.Location = new Point(3, 3);
            this.contentLayout.Name = "contentLayout";
            this.contentLayout.RowCount = 2;
            this.contentLayout.RowStyles.Add(new RowStyle());
            this.contentLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.contentLayout.Size = new Size(610, 0x1da);
            this.contentLayout.TabIndex = 0;
            this.tabControl.Controls.Add(this.mainTabPage);
            this.tabControl.Controls.Add(this.extraTabPage);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Location = new Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(0x25c, 0x1d4);
            this.tabControl.TabIndex = 1;
            this.mainTabPage.BackColor = Color.White;
            this.mainTabPage.Location = new Point(4, 0x16);
            this.mainTabPage.Name = "mainTabPage";
            this.mainTabPage.Padding = new Padding(3);
            this.mainTabPage.Size = new Size(0x254, 0x1ba);
            this.mainTabPage.TabIndex = 0;
            this.mainTabPage.Text = "samC0GfMBpVawOqcc3a";
            this.extraTabPage.BackColor = Color.White;
            this.extraTabPage.Location = new Point(4, 0x16);
            this.extraTabPage.Name = "extraTabPage";
            this.extraTabPage.Padding = new Padding(3);
            this.extraTabPage.Size = new Size(0x254, 0x1ba);
            this.extraTabPage.TabIndex = 1;
            this.extraTabPage.Text = "tabPage2";
            this.detailLayout.BackColor = SystemColors.Control;
            this.detailLayout.ColumnCount = 1;
            this.detailLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.detailLayout.Controls.Add(this.sideLayout, 0, 0);
            this.detailLayout.Dock = DockStyle.Fill;
            this.detailLayout.Location = new Point(0x269, 3);
            this.detailLayout.Name = "detailLayout";
            this.detailLayout.RowCount = 1;
            this.detailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.detailLayout.Size = new Size(180, 0x1da);
            this.detailLayout.TabIndex = 1;
            this.panel.Dock = DockStyle.Fill;
            this.panel.Location = new Point(3, 3);
            this.panel.Name = "panel";
            this.panel.Size = new Size(0x26e, 0x1d4);
            this.panel.TabIndex = 2;
            this.noDeviceLabel.BorderStyle = BorderStyle.FixedSingle;
            this.noDeviceLabel.Dock = DockStyle.Fill;
            this.noDeviceLabel.Font = new Font("Microsoft Sans Serif", 24f);
            this.noDeviceLabel.ForeColor = SystemColors.ControlText;
            this.noDeviceLabel.Location = new Point(0, 50);
            this.noDeviceLabel.Margin = new Padding(1);
            this.noDeviceLabel.Name = "noDeviceLabel";
            this.noDeviceLabel.Size = new Size(0x26e, 0x1d4);
            this.noDeviceLabel.TabIndex = 0;
            this.noDeviceLabel.Text = "samC0GfMBpVawOqcc3a";
            this.noDeviceLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.sideLayout.BackColor = SystemColors.Control;
            this.sideLayout.ColumnCount = 1;
            this.sideLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.sideLayout.Controls.Add(this.panel, 0, 0);
            this.contentLayout.Controls.Add(this.noDeviceLabel, 0, 0);
            this.sideLayout.Dock = DockStyle.Fill;
            this.sideLayout.Location = new Point(3, 3);
            this.sideLayout.Name = "sideLayout";
            this.sideLayout.RowCount = 1;
            this.sideLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.sideLayout.Size = new Size(0x276, 0x1da);
            this.sideLayout.TabIndex = 3;
            this.toolStrip.BackColor = Color.White;
            this.toolStrip.Dock = DockStyle.Fill;
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.configButton });
            this.toolStrip.Location = new Point(0, 0x1de);
            this.toolStrip.Margin = new Padding(0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new Size(0x31c, 0x19);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "toolStrip1";
            this.configButton.Image = (Image) manager.GetObject("toolStripButton1.Image");
            this.configButton.ImageTransparentColor = Color.Magenta;
            this.configButton.Name = "configButton";
            this.configButton.Size = new Size(0x18, 0x16);
            this.configButton.Text = "GwAOlJpPiraTpwKLeJr";
            this.configButton.Click += new EventHandler(this.OnConfigClick);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.mainLayout);
            base.Name = "PdoMappingView2";
            base.Size = new Size(0x31c, 0x1e1);
            this.mainLayout.ResumeLayout(false);
            this.mainLayout.PerformLayout();
            this.contentLayout.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.detailLayout.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.sideLayout.ResumeLayout(false);
            this.sideLayout.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Components are disposed only when disposing is true. Errors from that step are logged as
        /// message and stack trace, and the base Dispose in the finally block runs either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(MethodInfo.GetCurrentMethod().ToString(), exception.Message);
                LogHelper.Error(MethodInfo.GetCurrentMethod().ToString(), exception.StackTrace);
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
