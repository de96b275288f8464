/*
 * A WinForms user control that lists configuration attributes as rows (name, value, description)
 * in an ObjectListView with one name column and one value column, with a tooltip and a group box
 * around it. SetDataModel stores the configuration model the control works from, and
 * ClearDataModel drops it. LoadConfig takes a whole Config and ShowAxis takes one
 * SingleAxisConfigInfo. The cell click and edit-starting and edit-finishing handlers, with
 * Editor_ValueChanged, handle in-place edits. Other code can assign the ValueChanged delegate to
 * hear about value changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AxisConfigController.Control;
using AxisConfigController.AxisCfg;
using AxisController;
using static AxisController.oAxisConfig;
using static AxisConfigController.Control.OsAxisControl;
using AxisConfiguration.Properties;
using AxisConfiguration.AxisCfg;

namespace AxisConfiguration.Control
{
    using Config = AxisConfig.Config;
    using DropDownItem = AxisConfig.DropDownItem;

    public class AttributesControl : UserControl
    {
        /// <summary>
        /// Row objects given to the list view, one per attribute, each holding display text for
        /// name, value and description.
        /// </summary>
        private List<AttributeRow> rows;

        private SingleAxisConfigInfo currentAxis;

        /// <summary>
        /// Designer container; Dispose(bool) releases it only when disposing is true and it is
        /// non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupBox;

        private System.Windows.Forms.Label labelName;

        private System.Windows.Forms.Label labelDescription;

        private BrightIdeasSoftware.ObjectListView objectListView;

        private BrightIdeasSoftware.OLVColumn olvColumnName;

        private BrightIdeasSoftware.OLVColumn olvColumnValue;

        private System.Windows.Forms.ToolTip toolTip;

        private static void ResetRow(AttributesControl.AttributeRow row)
        {
        }

        private static void UpdateRow(AttributesControl.AttributeRow row)
        {
        }

        /// <summary>
        /// Plain data holder with public fields; GetRowName and GetRowValue take rows typed as
        /// object, the shape ObjectListView aspect getters use.
        /// </summary>
        private class AttributeRow
        {
            public string Name;
            public string Value;
            public string Description;
        }

        public AttributesControl()
        {
        }

        /// <summary>
        /// SetDataModel and ClearDataModel are the only writers of this field.
        /// </summary>
        private AxisConfigInfo dataModel;

        /// <summary>Called when the user changes an attribute value.</summary>
        internal EventHandler ValueChanged;

        /// <summary>Shows the attributes of a configuration.</summary>
        internal void SetDataModel(AxisConfigInfo model)
        {
            // Replaces any model set earlier; there is no null check, so passing null has the same
            // effect as ClearDataModel.
            dataModel = model;
        }

        /// <summary>Lets go of the configuration shown.</summary>
        internal void ClearDataModel()
        {
            // Setting the field to null drops the control's reference to the configuration.
            dataModel = null;
        }

        private void InitializeListView()
        {
        }

        internal void LoadConfig(Config a)
        {
        }

        internal void ShowAxis(SingleAxisConfigInfo a)
        {
        }

        private void ObjectListView_CellClick(object a, BrightIdeasSoftware.CellClickEventArgs b)
        {
        }

        internal void RefreshList()
        {
        }

        private void ResetList()
        {
        }

        private void FillFromConfig(Config a)
        {
        }

        private void FillFromAxis(SingleAxisConfigInfo a)
        {
        }

        private void ObjectListView_CellEditStarting(object a, BrightIdeasSoftware.CellEditEventArgs b)
        {
        }

        private void CreateEditor(BrightIdeasSoftware.CellEditEventArgs a)
        {
        }

        private void Editor_ValueChanged(object a, EventArgs b)
        {
        }

        private void ObjectListView_CellEditFinishing(object a, BrightIdeasSoftware.CellEditEventArgs b)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose (disposing true),
            // because during finalization they may already have been finalized; the null check
            // covers a designer that never created a container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on both paths so the control's own window handle and resources are released.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 

        /// Required method for Designer support - do not modify 

        /// the contents of this method with the code editor.

        /// </summary>

        private void InitializeComponent()
        {
        }

        #endregion

        private static object GetRowName(object rowObject)
        {
            return null;
        }

        private static object GetRowValue(object rowObject)
        {
            return null;
        }

        /// <summary>
        /// Returns true for any row passed in, so every row is treated as editable.
        /// </summary>
        private bool IsRowEditable(AttributesControl.AttributeRow row)
        {
            return true;
        }

        private static string GetDropDownText(DropDownItem val)
        {
            return null;
        }
    }
}
