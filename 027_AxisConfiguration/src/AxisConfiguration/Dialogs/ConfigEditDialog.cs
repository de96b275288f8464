/*
 * Modal form that collects eight values from text boxes and checks each one against the unit type
 * and bounds of a fixed catalogue config entry. When every box passes, it appends the values, with
 * filler entries between them, to a command list, enqueues that list and closes. OK, Apply and the
 * init-parameter button all take this one path through btnOk_Click. Closing and disposing both
 * release a notification registration. Dispose also frees the base data types the dialog holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using AxisConfigController.AxisCfg;
using AxisConfigController.BaseDataTypes;
using AxisConfigController.Common;
using System.Runtime.CompilerServices;
using AxisUi;
using AxisConfiguration.Common;

namespace AxisConfiguration.Dialogs
{
    using Config = AxisConfig.Config;

    /// <summary>
    /// Data download dialog.
    /// </summary>
    internal partial class ConfigEditDialog : Form
    {
        private List<string> _commandWords;
        private string _filePath;
        private string _address;
        private BaseDataTypes _baseDataTypes;
        private bool _finished;
        /// <summary>
        /// Receives the finished command list once all boxes pass; only btnOk_Click adds to it.
        /// </summary>
        private Queue<List<string>> _resultQueue;
        private List<string> _commandList;
        /// <summary>
        /// Notification registration handle. FormClosing and Dispose each unregister it and set it
        /// to null, so whichever runs second finds nothing to do.
        /// </summary>
        private object _registration;
        private IContainer components;
        private TableLayoutPanel buttonLayoutPanel;
        private Button btnOk;
        private Button btnCancel;
        private TableLayoutPanel valueLayoutPanel;
        private TextBox txtValue1;
        private TextBox txtValue2;
        private Label lblValue1;
        private Label lblValue2;
        private Label lblValue3;
        private TextBox txtValue3;
        private Button btnApply;
        private Label lblValue4;
        private TextBox txtValue4;
        private Label lblValue5;
        private Label lblValue6;
        private Label lblValue7;
        private TextBox txtValue5;
        private TextBox txtValue6;
        private TextBox txtValue7;
        private TextBox txtValue8;
        private Timer refreshTimer;
        private Button btnInitPara;

        /// <summary>
        /// Paremeterized constructor.
        /// </summary>
        /// <param name="method"></param>
        /// <param name="commandWord"></param>
        /// <param name="address"></param>
        /// <param name="args"></param>
        public ConfigEditDialog(ConfigFunc method,List<string> commandWord,string address, string args)
        {
            // The arguments are stored only after both initialise steps, so anything those steps
            // do cannot yet see the command words, address or file path.
            InitializeComponent();
            InitializeData();
            _commandWords = commandWord;
            _address = address;
            _filePath = args;
        }

        /// <summary>
        /// Acknowledgement button click event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Without a command list there is nowhere to put the values, so the user gets a
            // message and the dialog stays open.
            if (_commandList == null)
            {
                MessageBox.Show(Info.I6MfLDZsk);
                return;
            }

            //检测数据
            string errMsg;
            // Each box is checked against a fixed Configs index; these indexes and the order
            // below must stay in step.
            if (!ValidateInput(txtValue1, AxisConfigMgr.Catalogue.Configs[126], out errMsg)
             || !ValidateInput(txtValue2, AxisConfigMgr.Catalogue.Configs[125], out errMsg)
             || !ValidateInput(txtValue3, AxisConfigMgr.Catalogue.Configs[124], out errMsg)
             || !ValidateInput(txtValue4, AxisConfigMgr.Catalogue.Configs[123], out errMsg)
             || !ValidateInput(txtValue5, AxisConfigMgr.Catalogue.Configs[119], out errMsg)
             || !ValidateInput(txtValue6, AxisConfigMgr.Catalogue.Configs[118], out errMsg)
             || !ValidateInput(txtValue7, AxisConfigMgr.Catalogue.Configs[117], out errMsg)
             || !ValidateInput(txtValue8, AxisConfigMgr.Catalogue.Configs[116], out errMsg)
                )
            {
                // errMsg holds the message of the first box that failed: || stops there, so later
                // boxes are not checked.
                MessageBox.Show(errMsg);
                return;
            }
            // Values are appended as typed text, not as parsed numbers, so "0010" entered for a
            // U16 is stored as "0010".
            _commandList.Add(txtValue1.Text);
            _commandList.Add(txtValue2.Text);
            _commandList.Add(txtValue3.Text);
            // The list is positional: boxes 1 to 3, three fillers, box 4, 111 fillers, boxes 5 to
            // 8, then 24 fillers, 146 entries in all.
            _commandList.Add(UAutKnjNC.gONti1uTP);
            _commandList.Add(UAutKnjNC.gONti1uTP);
            _commandList.Add(UAutKnjNC.gONti1uTP);
            _commandList.Add(txtValue4.Text);
            // Boxes 1 to 3, three fillers and box 4 make seven entries; these 111 fillers bring
            // the count to 118 before box 5 is added.
            for (int i = 0; i < 111; i++)
            {
                _commandList.Add(UAutKnjNC.gONti1uTP);
            }
            _commandList.Add(txtValue5.Text);
            _commandList.Add(txtValue6.Text);
            _commandList.Add(txtValue7.Text);
            _commandList.Add(txtValue8.Text);
            // Boxes 5 to 8 take positions 119 to 122 of the entries added here; the trailing
            // fillers follow them.
            for (int i = 0; i < 24; i++)
            {
                _commandList.Add(UAutKnjNC.gONti1uTP);
            }

            _resultQueue.Enqueue(_commandList);//弹框队列，在完成时顺序弹框
            // Close raises FormClosing, which releases the registration before Dispose runs.
            Close();
        }

        /// <summary>
        /// Destroy this object.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The null check plus the reset make the unregister run at most once, even though
            // FormClosing does the same work.
            Action action = delegate
            {
                if (_registration != null)
                {
                    NotifyRegistrations.Unregister(_registration);
                    _registration = null;
                }
            };

            // Unregistering runs inline on the UI thread, or on a worker that invokes the UI
            // thread otherwise; the wait is capped at 2 seconds so closing cannot hang there.
            if (!InvokeRequired)
            {
                action.Invoke();
            }
            else
            {
                // Off the UI thread, the unregister runs as a task that either marshals back
                // through Invoke or runs on the worker itself.
                Task task = Task.Factory.StartNew(delegate
                {
                    // A closed dialog's window may be gone already: then there is nothing to invoke on.
                    if (InvokeRequired && IsHandleCreated)
                    {
                        Invoke(action);
                    }
                    else
                    {
                        action.Invoke();
                    }
                });

                // A timeout does not cancel the task, so the unregister may still finish later on
                // the worker.
                if (!task.Wait(TimeSpan.FromSeconds(2)))
                {
                    // Only logs when the wait times out.
                    LogUtility.LogError(new TimeoutException());
                }
            }

            // Freed after the unregister step and before the base dispose, then nulled so that a
            // second Dispose skips it.
            if (_baseDataTypes != null)
            {
                _baseDataTypes.Dispose();
                _baseDataTypes = null;
            }

            base.Dispose(disposing);
        }

        #region 按钮手动按下

        /// <summary>
        /// Apply button click event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Apply behaves exactly like OK, including closing the dialog when every box passes.
            btnOk_Click(sender, e);
        }

        /// <summary>
        /// Cancel console
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching the queue, so nothing entered here is kept.
            Close();
        }

        /// <summary>
        /// 轴单元配置信息写入运动控制器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbInitPara_Click(object sender, EventArgs e)
        {
            // Same path as OK: validates, fills and enqueues the command list, then closes.
            btnOk_Click(sender, e);
        }

        /// <summary>
        /// Form closing event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfigEditDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mirrors the unregister in Dispose; whichever of the two runs first clears
            // _registration.
            Action action = delegate
            {
                if (_registration != null)
                {
                    NotifyRegistrations.Unregister(_registration);
                    _registration = null;
                }
            };

            // Marshals to the UI thread when the event is raised from another thread.
            if (InvokeRequired)
            {
                Invoke(action);
            }
            else
            {
                action.Invoke();
            }
        }

        /// <summary>
        /// 检测数据控件里是否满足写配置要求的格式
        /// </summary>
        /// <param name="numbox">数据控件</param>
        /// <param name="cg">Config info.</param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private bool ValidateInput(TextBox numbox, Config cg, out string errMsg)
        {
            //检测数据范围是否有效
            int inum;

            // Dispatches on the unit type text. The numeric cases parse the text and check it
            // against unitLowOrderBound and unitHighOrderBound, both inclusive. The HEX case
            // checks only the format.
            switch (cg.ConfigUnitType)
            {
                //U16
                case "PdoZone.ConfigCmdUnit_Zone.ConfigUnitType.U16":
                case "PdoZone.ConfigCmdUnit_Zone.ConfigUnitType.U16_2":
                    // int.TryParse rejects empty text, decimals such as "1.5" and values outside
                    // Int32. With bounds 0 and 100, both 0 and 100 pass and 101 fails.
                    if (!int.TryParse(numbox.Text, out inum)
                        || inum > cg.unitHighOrderBound
                        || inum < cg.unitLowOrderBound)
                    {
                        errMsg = String.Format(Info.NXxfaS6QW, numbox.Name, cg.unitLowOrderBound, cg.unitHighOrderBound);
                        return false;
                    }
                    break;
                //进制
                case "PdoZone.ConfigCmdUnit_Zone.ConfigUnitType.HEX":
                    // Needs an even number of characters, so "A1F" (three) fails and "0A1F"
                    // passes. Empty text has length 0 and also passes the digit loop.
                    if ((numbox.Text.Length % 2) != 0)
                    {
                        errMsg = String.Format(Info.NXxfaS6QW, numbox.Name, cg.unitLowOrderBound, cg.unitHighOrderBound);
                        return false;
                    }
                    foreach (Char c in numbox.Text)
                    {
                        // Uri.IsHexDigit accepts only 0-9, a-f and A-F, so a "0x" prefix fails on
                        // the "x".
                        if (!Uri.IsHexDigit(c))
                        {
                            errMsg = String.Format(Info.NXxfaS6QW, numbox.Name, cg.unitLowOrderBound, cg.unitHighOrderBound);
                            return false;                            
                        }
                    }
                    break;
                //I32
                case "PdoZone.ConfigCmdUnit_Zone.ConfigUnitType.I32":
                    if (!int.TryParse(numbox.Text, out inum)
                        || inum > cg.unitHighOrderBound
                        || inum < cg.unitLowOrderBound)
                    {
                        errMsg = String.Format(Info.NXxfaS6QW, numbox.Name, cg.unitLowOrderBound, cg.unitHighOrderBound);
                        return false;
                    }
                    break;
                //Q15
                case "PdoZone.ConfigCmdUnit_Zone.ConfigUnitType.Q15":
                    double fnumQ15;
                    // Q types are parsed as double using the current culture; "0.5" passes for
                    // bounds -1 to 1. The value is only range-checked, never converted here.
                    if (!double.TryParse(numbox.Text, out fnumQ15)
                        || fnumQ15 > cg.unitHighOrderBound
                        || fnumQ15 < cg.unitLowOrderBound)
                    {
                        errMsg = String.Format(Info.NXxfaS6QW, numbox.Name, cg.unitLowOrderBound, cg.unitHighOrderBound);
                        return false;
                    }
                    break;
                //Q7
                case "PdoZone.ConfigCmdUnit_Zone.ConfigUnitType.Q7":
                    double fnumQ7;
                    if (!double.TryParse(numbox.Text, out fnumQ7)
                        || fnumQ7 > cg.unitHighOrderBound
                        || fnumQ7 < cg.unitLowOrderBound)
                    {
                        errMsg = String.Format(Info.NXxfaS6QW, numbox.Name, cg.unitLowOrderBound, cg.unitHighOrderBound);
                        return false;
                    }
                    break;
                //Q24
                case "PdoZone.ConfigCmdUnit_Zone.ConfigUnitType.Q24":
                    double fnumQ24;
                    if (!double.TryParse(numbox.Text, out fnumQ24)
                        || fnumQ24 > cg.unitHighOrderBound
                        || fnumQ24 < cg.unitLowOrderBound)
                    {
                        errMsg = String.Format(Info.NXxfaS6QW, numbox.Name, cg.unitLowOrderBound, cg.unitHighOrderBound);
                        return false;
                    }
                    break;
                // Any other unit type fails, with a message that names the type.
                default:
                    errMsg = String.Format(Info.ia1f5cNMc, cg.ConfigUnitType);
                    return false;
            }
            // Reached only when the matching case found no error.
            errMsg = String.Empty;

            return true;
        }

        #endregion
    }
}
