/*
 * A monitoring window whose nested RegisterMonitorSource implements IRegComm: GatherRegs builds
 * the list of registers to watch and PutMoniVals takes lists back. Register names come from
 * NCFunctionCommInfo.GetNCFunction for three fixed NC parameters, each paired with an axis number
 * chosen per parameter. Building and receiving meet in one static queue shared by every instance.
 * A list passed to PutMoniVals is looked up among the lists queued earlier, and a list with no
 * match goes to InitMonitor instead.
 */
using EthercatParamsConfig.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using PeltaRo.XDPLC.Plugins.Utility;

namespace EthercatParamsConfig.RegisterMonitor
{
    /// <summary>
    ///常用参数监视窗口
    /// </summary>
    internal class RegisterMonitorForm : Form
    {
        #region 变量
        private static readonly object o = new object();
        /// <summary>
        /// 窗体是否打开
        /// </summary>
        private static bool Opened = true;
        private RegisterMonitorSource tempComm;
        /// <summary>
        /// BuildMonitorList makes one entry per item, in this order, so adding a parameter here
        /// adds a monitored register.
        /// </summary>
        private static readonly List<Common.NCFunctionCommInfo.NCFunctionParameter> usualComs = new List<Common.NCFunctionCommInfo.NCFunctionParameter>()
        { Common.NCFunctionCommInfo.NCFunctionParameter.Instruction_Refresh_Cycle, Common.NCFunctionCommInfo.NCFunctionParameter.Slave_Num, Common.NCFunctionCommInfo.NCFunctionParameter.Error_Retry_Times };

        private IContainer components;
        private Label lblAxisPage;
        private Label lblAxisState;
        private Label lblStatusRegister;
        private NumericUpDown numAxisId;
        private NumericUpDown numStatus;
        private NumericUpDown numMonitor;
        private System.Windows.Forms.Timer timerRefresh;
        private Button btnRegisterViewer;
        #endregion

        #region 构造函数
        public RegisterMonitorForm(RegisterMonitorSource tempComm)
        {
            #region BInitializeComponent
            this.InitializeComponent();
            #endregion

            this.tempComm = tempComm;
        }

        #endregion

        private void RegisterMonitorForm_Load(object sender, EventArgs e)
        {
        }

        private void RegisterMonitorForm_Leave(object sender, EventArgs e)
        {
        }

        #region 获取轴页号
        private int GetAxisId()
        {
            return 0;
        }
        #endregion

        private void RegisterMonitorForm_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void OnAxisChanged(object sender, EventArgs e)
        {
        }

        private void OnMotionValueChanged(object sender, EventArgs e)
        {
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
        }

        private void WriteValue(NumericUpDown numUpDown, int axis)
        {
        }

        private void UpdateView()
        {
        }

        #region 用来设置轴页号
        public void SetAxisId(int num)
        {
        }
        #endregion

        public void RefreshValues()
        {
        }

        /// <summary>
        /// Because this queue is static, every form instance and every RegisterMonitorSource read
        /// and replace the same queue.
        /// </summary>
        private static Queue<List<RegMonitorInfo>> cache = new Queue<List<RegMonitorInfo>>();

        private static List<RegMonitorInfo> BuildMonitorList()
        {
            List<RegMonitorInfo> registerMonitorInfo = new List<RegMonitorInfo>();
            
            foreach (Common.NCFunctionCommInfo.NCFunctionParameter pdo in usualComs)
            {
                int ConfigAxis;
                // Error_Retry_Times and Instruction_Refresh_Cycle are looked up with axis 1 and
                // Slave_Num with axis 0. A parameter added to usualComs gets axis 0 unless it is
                // named here.
                if (pdo == Common.NCFunctionCommInfo.NCFunctionParameter.Error_Retry_Times||
                    pdo == Common.NCFunctionCommInfo.NCFunctionParameter.Instruction_Refresh_Cycle)
                    ConfigAxis = 1;
                else
                    ConfigAxis = 0;
                string strTagName = Common.NCFunctionCommInfo.GetNCFunction(pdo,ConfigAxis);

                // Each entry is read as an unsigned 32-bit value (two words) and starts with an
                // empty monitor value.
                RegMonitorInfo reg = new RegMonitorInfo
                {
                    RegName = strTagName,
                    DataType = DataType.UDINT,
                    WordCount = 2,
                    MoniValue = string.Empty
                };
                registerMonitorInfo.Add(reg);
            }
            // The queue is first-in first-out, so the list returned is the oldest one held. With
            // an empty cache the list just built comes back and the cache ends empty. With one
            // older list already queued, that older list comes back and the new list stays queued.
            cache.Enqueue(registerMonitorInfo);
            return cache.Dequeue();
        }

        private static void InitMonitor(List<RegMonitorInfo> registerMonitorInfo)
        {
        }

        private void UpdateAxisId()
        {
        }

        #region 实现监视纯虚函数
        public class RegisterMonitorSource : IRegComm
        {
            /// <summary>
            /// Always reports true, and any value assigned is discarded.
            /// </summary>
            public bool IsMonitor
            {
                get { return true; }
                set { }
            }

            /// <summary>
            /// 用来把当前界面需要监视的组变量传递给内部监视表
            /// </summary>
            /// <returns>一个监视列表</returns>
            public List<RegMonitorInfo> GatherRegs()
            {
                // BuildMonitorList is static, so the result does not depend on which source
                // instance calls it.
                return BuildMonitorList();
            }
            /// <summary>
            /// 用来把当前内部监视表的改变传递给外部界面
            /// </summary>
            /// <param name="registerMonitorInfo">一个监视列表</param>
            public void PutMoniVals(List<RegMonitorInfo> registerMonitorInfo)
            {
                // An empty list returns here, leaving the cache untouched and InitMonitor
                // uncalled.
                if (registerMonitorInfo.Count == 0)
                {
                    return;
                }

                // Picks the first queued list whose items all appear in the received list, matched
                // through Contains and so through the item type's equality. The received list may
                // hold extra items. An empty queued list matches any input, because All is true
                // when there are no items.
                List<RegMonitorInfo> cached = cache.FirstOrDefault(
                item => item.All(tempItem => registerMonitorInfo.Contains(tempItem)));

                if (cached != null)
                {
                    // The matched list is taken out and queued again at the back, so the queue
                    // holds it once and keeps its size.
                    cache = new Queue<List<RegMonitorInfo>>(cache.Where(item => item != cached));
                    cache.Enqueue(cached);
                }
                else
                {
                    // No queued list matched, so the received list goes to InitMonitor and is not
                    // added to the cache.
                    InitMonitor(registerMonitorInfo);
                }
            }
        }
        #endregion

        #region 释放资源
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit call and only when present,
            // and the base form is disposed either way.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
