/*
 * A Windows Forms dialog for one axis that lays its content out on two tab pages, one for
 * parameters and one for monitoring, and keeps the parameter data as a list of lists of NCPara. It
 * also holds a register monitor form, an NCRegMonitor and a RegisterCommunicator, which is the
 * same communicator type that the RegisterMonitorForm constructor takes.
 */
namespace NcParamsEditor
{
    using EthercatParamsConfig.NC;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    internal class ParamsForm : Form
    {
        private SingleAxis axisParam;
        private RegisterMonitor.RegisterMonitorForm monitorForm;
        private MultiAxisControl.NCRegMonitor regMonitor;
        private RegisterMonitor.RegisterMonitorForm.RegisterCommunicator communicator;
        private List<List<NCPara>> paramLists;
        /// <summary>
        /// A plain public delegate field rather than an event, so it stays null until assigned, and
        /// an outside assignment with = replaces any handler attached before it.
        /// </summary>
        public Action<List<List<NCPara>>> ParamsApplied;
        private IContainer components;
        private TabControl tabControl;
        private TabPage paramsPage;
        private TabPage monitorPage;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ParamsForm(int axis, ref List<List<NCPara>> parameters)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ParamsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ParamsForm_Load(object sender, EventArgs e)
        {
        }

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
    }
}
