/*
 * A Windows Forms window with type-level state that every instance shares: a lock object, a queue
 * of register lists, a running flag, the active axis and a fixed list of thirteen NC function
 * parameters. The static constructor sets all of these up once, except the axis, which keeps its
 * default of 0. Each instance adds buttons, settings text boxes, status labels, a values table and
 * a timer on top of that shared state. Register data moves as List<RegMonitorInfo>, which is the
 * element type of the queue and the type handled by CollectRegisters, ApplyValues and the nested
 * RegisterCommunicator, an IRegComm handed to the constructor together with an axis number.
 */
namespace RegisterMonitor
{
    using EthercatParamsConfig.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using PeltaRo.XDPLC.Plugins.Utility;

    internal partial class RegisterMonitorForm : Form
    {
        /// <summary>
        /// Static, so one object is shared by all instances; the static constructor creates it
        /// before any instance or static member is used.
        /// </summary>
        private static object syncRoot;
        // Shared queue of monitor lists, created by the static constructor.
        private static Queue<List<RegMonitorInfo>> monitorQueue;
        /// <summary>
        /// Starts false; because it is static, every open form sees the same flag value rather than
        /// one per window.
        /// </summary>
        private static bool monitorRunning;
        private RegisterMonitorForm.RegisterCommunicator communicator;
        /// <summary>
        /// The static constructor never sets this, so it starts at 0, and a value stored through
        /// one instance is visible to all others.
        /// </summary>
        private static int activeAxis;
        /// <summary>
        /// The readonly modifier fixes only the reference, and the list itself can still change.
        /// Entries keep the order in which the static constructor adds them, so inserting one there
        /// shifts the position of every later entry.
        /// </summary>
        private static readonly List<NCFunctionCommInfo.NCFunctionParameter> MonitoredFunctions;
        private IContainer components;
        private TableLayoutPanel mainLayout;
        private GroupBox commandGroup;
        private Panel commandPanel;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private Button button5;
        private Button button6;
        private Button button7;
        private GroupBox settingsGroup;
        private TableLayoutPanel settingsLayout;
        private Panel settingsPanel1;
        private TextBox settingsTextBox1;
        private Label settingsLabel1;
        private Panel settingsPanel2;
        private TextBox settingsTextBox2;
        private Label settingsLabel2;
        private Panel settingsPanel3;
        private TextBox settingsTextBox3;
        private Label settingsLabel3;
        private Panel settingsPanel4;
        private TextBox settingsTextBox4;
        private Label settingsLabel4;
        private Panel settingsPanel5;
        private TextBox settingsTextBox5;
        private Label settingsLabel5;
        private Panel settingsPanel6;
        private TextBox settingsTextBox6;
        private Label settingsLabel6;
        private GroupBox statusGroup;
        private Label statusLabel1;
        private Label statusLabel2;
        private Label statusLabel3;
        private Label statusLabel4;
        private TableLayoutPanel statusLayout;
        private Panel statusPanel1;
        private Label statusLabel5;
        private Panel statusPanel2;
        private Label statusLabel6;
        private Label statusLabel7;
        private Panel statusPanel3;
        private Label statusLabel8;
        private Label statusLabel9;
        private Label statusLabel10;
        private Label statusLabel11;
        private Label statusLabel12;
        private Label statusLabel13;
        private Label statusLabel14;
        private Panel statusPanel4;
        private Label statusLabel15;
        private Label statusLabel16;
        /// <summary>
        /// This is a System.Windows.Forms timer, so its Tick handler runs on the UI thread and can
        /// touch controls directly.
        /// </summary>
        private Timer monitorTimer;
        private Button button8;
        private GroupBox valuesGroup;
        private TableLayoutPanel valuesLayout;

        /// <summary>
        /// Runs once per application domain, before the first instance or static member is used.
        /// The thirteen parameters are collected in a local list first and only then assigned to
        /// the readonly field, which can be set only here or in its initializer.
        /// </summary>
        static RegisterMonitorForm()
        {
            syncRoot = new object();
            monitorRunning = false;
            monitorQueue = new Queue<List<RegMonitorInfo>>();
            List<NCFunctionCommInfo.NCFunctionParameter> functions = new List<NCFunctionCommInfo.NCFunctionParameter>();
            functions.Add(NCFunctionCommInfo.NCFunctionParameter.Set_Pos);
            functions.Add(NCFunctionCommInfo.NCFunctionParameter.Point_Move_Velo);
            functions.Add(NCFunctionCommInfo.NCFunctionParameter.Point_Move_Len);
            functions.Add(NCFunctionCommInfo.NCFunctionParameter.Dec_Time);
            functions.Add(NCFunctionCommInfo.NCFunctionParameter.Acc_Time);
            functions.Add(NCFunctionCommInfo.NCFunctionParameter.Set_Velo);
            functions.Add(NCFunctionCommInfo.NCFunctionParameter.Current_Pos);
            functions.Add(NCFunctionCommInfo.NCFunctionParameter.Current_Velo);
            functions.Add(NCFunctionCommInfo.NCFunctionParameter.Error_Status);
            functions.Add(NCFunctionCommInfo.NCFunctionParameter.Error_Alarm);
            functions.Add(NCFunctionCommInfo.NCFunctionParameter.Maximum_Limit_State);
            functions.Add(NCFunctionCommInfo.NCFunctionParameter.Minimum_Limit_State);
            functions.Add(NCFunctionCommInfo.NCFunctionParameter.Enable_Status);
            MonitoredFunctions = functions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RegisterMonitorForm(RegisterMonitorForm.RegisterCommunicator registerCommunicator, int axis)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetAxis(int axis)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshMonitor()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Form_Load(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool WaitElapsed(DateTime start, int timeout)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateDisplay()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MonitorTimer_Tick(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateValues()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetText(TextBox textBox, string text)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetLabelText(Label label, string text)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteValue(TextBox textBox, int index)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CommandButton_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetPluginPath(ParameterNode node)
        {
            return null;
        }

        /// <summary>
        /// Builds a new empty list on each call, so callers always get a non-null list that no
        /// other call shares.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<RegMonitorInfo> CollectRegisters()
        {
            return new List<RegMonitorInfo>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ApplyValues(List<RegMonitorInfo> registers)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadFunctions()
        {
        }

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, when disposing is true,
        /// and not from the finalizer; the base call then releases the window. The static queue,
        /// flag and axis are left as they are and outlive the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HighlightButton(object sender)
        {
        }

        /// <summary>
        /// Nested, public and implementing IRegComm; the constructor here takes one, and ParamsForm
        /// keeps a field of this type as well.
        /// </summary>
        public class RegisterCommunicator : IRegComm
        {
            /// <summary>
            /// The getter returns true no matter what was last assigned, because the setter stores
            /// nothing.
            /// </summary>
            public bool IsMonitor
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return true;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                }
            }

            /// <summary>
            /// Returns null, so a caller that enumerates the result needs a null check first.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public List<RegMonitorInfo> GatherRegs()
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void PutMoniVals(List<RegMonitorInfo> registers)
            {
            }
        }
    }
}
