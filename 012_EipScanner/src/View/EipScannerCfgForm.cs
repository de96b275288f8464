/*
 * Holds the scanner configuration control, with tab pages for scanner settings, connection
 * configuration, IO mapping and connection status. The constructor fills the IP box from the
 * application's shared data and keeps the configuration objects and the three delegates it is
 * given. It also sets the default position for dialogs shown through the MessageBox alias.
 * Entering the IP box selects all of its text, and SetIpInputLocked switches whether the box can
 * be edited.
 */
using static EipScanner.Crtl.ToolHelper;
using EipScanner.Crtl.XMLAnalysis;
using EipScanner.Dao.ViewData;
using EipScanner.Model;
using EipScanner.Model.XMLAnalysis;
using EipScanner.Ulitiy;
using IpInputExt.Ctrls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;
using MessageBox = PeltaRo.Dialog.Forms.XDialog;
namespace EipScanner.View;
/// <summary>
/// Eip扫描配置界面
/// </summary>
public partial class EipScannerCfgForm : UserControl
{
    /// <summary>
    /// The three delegates passed to the constructor are stored here unchanged.
    /// </summary>
    private DrefleshSlave refreshSlave;
    private DgetSlaveConnNum getSlaveConnNum;
    private RepeatIpVaild repeatIpValid;
    private EipScannerCfg scannerCfg;
    private bool configLoaded;
    private EipScannerData scannerData;
    private List<ConnTypeCombox> connTypes;
    private IContainer components;
    private TabPage statusPage;
    private Panel statusPanel;
    private ConnStatuUser connStatusUser;
    private TabPage ioMappingPage;
    private Panel ioMappingPanel;
    private IOMappingUser ioMappingUser;
    private TabPage connConfigPage;
    private TabPage scannerPage;
    private Panel scannerPanel;
    private Panel settingsPanel;
    private TableLayoutPanel settingsTable;
    private CheckBox checkBox1;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private TextBox textBox1;
    private TextBox textBox2;
    private TextBox textBox3;
    private TextBox textBox4;
    private TextBox textBox5;
    private CheckBox checkBox2;
    private CheckBox checkBox3;
    private CheckBox checkBox4;
    private CheckBox checkBox5;
    private CheckBox checkBox6;
    private Panel ipPanel;
    private Label ipLabel;
    private Label label6;
    private IpInputTextbox ipInputTextbox;
    private TabControl tabControl;
    private Label label7;
    private Panel connConfigPanel;
    private Label label8;
    private ConnConfigUser connConfigUser;
    #region //扫描节点配置
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="data"></param>
    /// <param name="slave"></param>
    /// <param name="connNum"></param>
    /// <param name="repaetVaild"></param>
    /// <param name="eipScannerData"></param>
    public EipScannerCfgForm(EipScannerCfg data, DrefleshSlave slave, DgetSlaveConnNum connNum, RepeatIpVaild repaetVaild, EipScannerData eipScannerData)
    {

        InitializeComponent();
        // The IP box starts with the address held by the AppData singleton, converted with
        // ToString.
        ipInputTextbox.Text = AppData.Instance().EsrData.Ip.ToString();
        scannerCfg = data;
        refreshSlave = slave;
        getSlaveConnNum = connNum;
        repeatIpValid = repaetVaild;
        scannerData = eipScannerData;
        // MessageBox here is the aliased XDialog class. Dialogs are centred on the parent, with
        // -1, -1 passed as the position arguments and this control's TopLevelControl as the owner
        // reference.
        MessageBox.SetDefaultWindowLocation(FormStartPosition.CenterParent, -1, -1, this.TopLevelControl);

    }
    private void InitPage()
    {
    }
    internal void ApplyConfig()
    {
    }
    /// <summary>
    /// 选中ip输入框
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnIpInputEnter(object sender, EventArgs e)
    {
        // Selecting everything on entry lets typed input replace the whole address.
        ipInputTextbox.SelectAll();
    }
    /// <summary>
    /// 改变ip输入框是否激活
    /// </summary>
    /// <param name="locked"></param>
    private void SetIpInputLocked(bool locked)
    {
        // Passing true disables the box, and passing false enables it.
        ipInputTextbox.Enabled = !locked;
    }


    private void OnUpdateDisplay(object sender, EventArgs e)
    {
    }
    private void OnOptionCheckedChanged(object sender, EventArgs e)
    {
    }
    private void OnDefaultCheckedChanged(object sender, EventArgs e)
    {
    }
    public void CloseResource()
    {
    }
    protected override void Dispose(bool disposing)
    {

        base.Dispose(disposing);
    }
    private void ApplyLanguage()
    {
    }

    #endregion
}
