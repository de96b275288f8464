/*
 * A Windows Forms window holding a read button, start and count text boxes with labels in a table
 * layout panel, a device view and a view model. It also keeps a SlaveController, the current start
 * index, the value count and a busy flag as instance state. Dispose releases the designer
 * component container before the base form is torn down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SlaveDeviceTypes;
using EthercatParamsConfig;
using SlaveSession;

namespace MainWindowUi
{
    class MainForm : Form
    {
        SlaveController controller;
        int startIndex;
        int valueCount;
        bool busy;

        /// <summary>
        /// This container is the one that Dispose releases, and it may be null, so Dispose checks
        /// for that.
        /// </summary>
        System.ComponentModel.IContainer components;
        private Button readButton;
        private Label startLabel;
        private TextBox startTextBox;
        private TextBox countTextBox;
        private Label countLabel;
        private TableLayoutPanel layoutPanel;
        DeviceView deviceView;
        ViewModels.ViewModelBase viewModel;

        /// <summary>
        /// NoInlining keeps the JIT from inlining this member, so it stays a separate frame in
        /// stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MainForm()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void Init()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetBusy(bool isBusy)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RefreshList()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShowValues(List<ushort> values)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SelectRange(int start, int count)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<ushort> ReadValues(string slaveName, int count, out string error)
        {
            // An out parameter must be assigned on every return path, so error is set before the
            // method returns.
            error = null;
            return default(List<ushort>);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        ushort? ParseUShort(string text, ushort maximum)
        {
            return default(ushort?);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnReadButtonClick(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnStartKeyPress(object sender, KeyPressEventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnInputValidating(object sender, CancelEventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnCountKeyPress(object sender, KeyPressEventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        bool ValidateInput()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose (disposing true) and only if
            // it exists. A call from the finalizer path (disposing false) must not touch other
            // managed objects, so it skips this step.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs last and on every path, so the Form and its child controls are
            // released even when components is null or disposing is false.
            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void InitializeComponent()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnSlaveAdded(SlaveDevice slave)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnSlaveRemoved(SlaveDevice slave)
        {
        }

        /// <summary>
        /// A sealed helper nested in the form that keeps a single pattern string in a public field.
        /// </summary>
        sealed class NameFilter
        {
            public string namePattern;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public NameFilter()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool MatchesName(SlaveDevice item)
            {
                return true;
            }

        }
    }
}
