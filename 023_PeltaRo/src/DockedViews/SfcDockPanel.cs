/*
 * Docking panel from the WeifenLuo DockPanel Suite that holds an SFCView and a project workspace.
 * The constructor clears padding and margin and asks to float when first shown. Disposal releases
 * the designer components container before the base DockContent cleans up. CanClose lets a host
 * close it without asking.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ProgramEnvironment;
using LadderOperands;
using SfcPlcImport;
using MachineControl.Workspace;
using LannoVio.View;
using LannoVio.Model;
using LannoVio;

namespace DockedViews
{
    internal class SfcDockPanel : DockContent
    {
        private ProjectWorkspace workspace;
        private SfcConverter converter;
        /// <summary>
        /// Static, so every SfcDockPanel shares one value; the static constructor sets it to 1.0
        /// before the first panel exists.
        /// </summary>
        private static double zoomFactor;
        private IContainer components;
        private SFCView sfcView;

        public ProjectWorkspace DockLayout
        {
            private get { return null; }
            set { }
        }

        public SfcConverter Project
        {
            get { return null; }
        }

        public bool SnapToGrid
        {
            set { }
        }

        public bool ShowHints
        {
            set { }
        }

        public string Caption
        {
            get { return null; }
            set { }
        }

        public Point ViewOrigin
        {
            set { }
        }

        public void ApplyViewChange(ProgramEnvironment.AppEnvironment.ThemeColors colors)
        {
        }

        public void SetZoom(double zoom)
        {
        }

        public void RefreshLayout() {
        }
        
        public SfcDockPanel()
        {
            Padding = new Padding(0);
            Margin = new Padding(0);
            // With DockState.Float as the hint, the panel opens as a floating window when it is
            // shown without an explicit dock state.
            ShowHint = DockState.Float;
        }

        public void LoadProject(SfcConverter project)
        {
        }

        public void HandleAction(LadderOperand operand)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when no designer components were created. Only managed disposal
            // touches it, and base.Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void ScrollTo(int column, int row)
        {
        }
        public bool CanClose()
        {
            // Always true, so a host that checks before closing never keeps this panel open.
            return true;
        }
        static SfcDockPanel()
        {
            zoomFactor = 1.0;
        }
    }
}
