/*
 * Shows live status for one connection chosen from a drop-down list. InitForm wraps each
 * configuration in a ComboxTag and binds the list to connectionComboBox. Choosing an entry calls
 * RefreshStatus, which hands the tag to the monitor, starts refreshTimer and copies the tag's
 * ExServerObj.stateStruct into the text boxes. Each timer tick repeats that refresh every 500 ms,
 * the interval set in the designer, until CloseResource stops the timer.
 */
using EipScanner.Model;
using EipScanner.Model.DataMonitor;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PeltaRo.XDPLC.Plugins.Utility;

namespace EipScanner.View;

/// <summary>
/// 连接状态
/// </summary>
public partial class ConnStatuUser : UserControl
{
    /// <summary>
    /// Receives the currently selected ComboxTag through lockObj on every refresh.
    /// </summary>
    private EipMonitorCoonStatus monitor = new EipMonitorCoonStatus();
    /// <summary>
    /// Keeps the list given to InitForm, and the combo box items are built from these same objects.
    /// </summary>
    private List<EipImptConnCfg> connCfgs;
    private bool isRunning;
    private float scale;
    private int tickCount;
    private bool isLoaded;
    /// <summary>
    /// 构造函数
    /// </summary>
    public ConnStatuUser()
    {
        // InitializeComponent must run first because it creates the text boxes that InitStatusText
        // writes into.
        InitializeComponent();
        this.InitStatusText();
        this.ApplyLanguage();
    }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="eipImptConn"></param>
    public void InitForm(List<EipImptConnCfg> eipImptConn)
    {
        connCfgs = eipImptConn;
        List<ComboxTag> tags = [];
        // Each tag is built from the target IP text, the name and the configuration object, and
        // DisplayMember makes the list show the Name property.
        connCfgs.ForEach((EipImptConnCfg conncfg) =>
        {
            tags.Add(new ComboxTag(conncfg.TargetIP.ToString(), conncfg.Name, conncfg));
        });
        connectionComboBox.ValueMember = "Value";
        connectionComboBox.DisplayMember = "Name";
        connectionComboBox.DataSource = tags;
        // With an empty list nothing is selected, so RefreshStatus finds no tag and the timer
        // never starts.
        if (tags.Count > 0)
        {
            connectionComboBox.SelectedItem = tags[0];
        }
    }

    
    /// <summary>
    /// 初始化表格中的数字
    /// </summary>
    private void InitStatusText()
    {
        configSizeTextBox.Text = "0/0";
        currentSizeTextBox.Text = "0/0";
        stateTextBox.Text = "未激活";
        // byte.MaxValue makes these boxes read 255ms until the first refresh replaces them with a
        // percentage.
        inLossRateTextBox.Text = byte.MaxValue + "ms";
        outLossRateTextBox.Text = byte.MaxValue + "ms";
        dataRateTextBox.Text = "0ms";
    }
    /// <summary>
    /// 监视事件
    /// </summary>
    private  void RefreshStatus()
    {
        // Does nothing when no item is selected or the item is not a ComboxTag. Otherwise it
        // enables the timer on every call, including calls made by the timer itself.
        if (connectionComboBox.SelectedItem is ComboxTag comconnTag)
        {
            monitor.lockObj = comconnTag;
            refreshTimer.Enabled = true;
            this.ShowStatus(comconnTag.ExServerObj.stateStruct);
        }
    }
    /// <summary>
    /// 监控
    /// </summary>
    /// <param name="state"></param>
    private void ShowStatus(ScannerStateStruct state)
    {
        // An exception thrown partway leaves the boxes already written with new values and the
        // rest with their old ones.
        try
        {
            ushort iConfigConsumedSize = state.InputConnSize;
            ushort iConfigProducedSize = state.OutputConnSize;
            ushort iEConsumedSize = state.IOInput;
            ushort eProducedSize = state.IOOutput;
            ushort iCurrentConsumedSize = state.CurrentInConnSize;
            ushort iCurrentProducedSize = state.CurrentOutConnSize;
            ushort devInputSize = state.devInputSize;
            ushort devOutSize = state.devOutSize;

            // Example: InputConnSize 32, IOInput 4, OutputConnSize 16 and IOOutput 0 give
            // "32(4)/16". A bracketed part appears only when its value is above zero.
            configSizeTextBox.Text = iConfigConsumedSize + (iEConsumedSize >0 ? "(" + iEConsumedSize + ")" : "") + "/" + iConfigProducedSize + (eProducedSize > 0 ? "(" + eProducedSize + ")" : "");
            currentSizeTextBox.Text = iCurrentConsumedSize + (devInputSize > 0 ? "(" + devInputSize + ")" : "")  + "/" + iCurrentProducedSize + (devOutSize > 0 ? "(" + devOutSize + ")" : "");
            // A State outside 0 to 2 leaves the previous text in place.
            switch (state.State)
            {
                case 0:
                    stateTextBox.Text = "非激活";
                    break;
                case 1:
                    stateTextBox.Text = "激活";
                    break;
                case 2:
                    stateTextBox.Text = "错误";
                    break;
            }
            inLossRateTextBox.Text = state.InPackLossRate + "%";
            outLossRateTextBox.Text = state.OutPackLossRate + "%";
            if (state.DataBaud == 0)
            {
                dataRateTextBox.Text = "0ms";
            }
            else
            {

                dataRateTextBox.Text = state.DataBaud + "ms";
            }
        }
        catch(Exception)
        {
            
        }
    }
    private void OnConnectionChanged(object sender, EventArgs e)
    {
        RefreshStatus();
    }
    /// <summary>
    /// 关闭资源
    /// </summary>
    public void CloseResource()
    {
        // Stopping the timer ends the periodic refreshes, and a later selection change starts it
        // again.
        refreshTimer.Enabled = false;
    }
    private void OnRefreshTimerTick(object sender, EventArgs e)
    {
        RefreshStatus();
    }
    /// <summary>
    /// 多语言
    /// </summary>
    private void ApplyLanguage()
    {
        
    }
}
