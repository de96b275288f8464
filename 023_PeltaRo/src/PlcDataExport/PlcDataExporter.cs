/*
 * Export form for PLC data, built on PlcDataExportBase and overriding its hooks for the
 * configuration parameter, the AdvRegConfig source data and the step that ends copying PLC data
 * into temporary data. A static Create takes a PlcDevice, and a static field holds one exporter
 * reference for the whole class. Paging goes through methods that each take a page number, while
 * button, page-change and combo box handlers follow the usual Windows Forms event signature.
 * Designer components are kept in one container and released in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PeltaRo.App.XCPLC;
using PlcAccess;
using PlcDataExportForms;

namespace PlcDataExport
{
    internal class PlcDataExporter : PlcDataExportBase
    {
        /// <summary>
        /// Instance field for the page the form is on, kept apart from the page number each page
        /// method receives as its argument.
        /// </summary>
        private int currentPage;
        /// <summary>
        /// Static, so one reference is shared by every caller in the process rather than one per
        /// exporter.
        /// </summary>
        private static PlcDataExporter instance;
        /// <summary>
        /// Designer container; it stays null until components are added, which is why Dispose
        /// checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// NoInlining keeps this and the other marked methods as their own call frames, so the JIT
        /// never inlines them into callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static PlcDataExporter Create(PlcDevice plc)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PlcDataExporter()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal List<string> GetExportItems()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override string GetConfigParam()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override AdvRegConfig GetSourceData()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void PLCDataToTempDataEnding()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdatePage(int page)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadPageData(int page)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowPageData(int page)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SelectPage(int page)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Refresh()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<int> GetSelectedIndices()
        {
            return null;
        }

        /// <summary>
        /// Signature matches EventHandler, so it can be attached to a control's page-change event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPageChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases components only on an explicit Dispose call (disposing is true) and only when
        /// the container exists; from a finalizer, disposing is false and managed objects are left
        /// alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs last and in every case, so the base form still frees its own resources when
            // components is null or disposing is false.
            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnExportClick(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnRefreshClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Takes the combo box as a parameter, so one method can fill any combo box on the form
        /// from a given text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FillComboBox(string text, ComboBox comboBox)
        {
        }
    }
}
