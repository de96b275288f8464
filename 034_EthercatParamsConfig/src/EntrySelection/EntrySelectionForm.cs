/*
 * Declares a dialog form that holds a DeviceTreeControl and a ParameterEditorControl in nested
 * table layouts, with OK and Cancel buttons in a flow panel.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DeviceTreeView;
using EthercatParamsConfig.DeviceLibrary;
using ParameterEditing;

namespace EntrySelection
{
    internal class EntrySelectionForm : Form
    {
        private Config.DataTypeRef dataTypeRef;

        /// <summary>
        /// Like allowMultiple and isReadOnly, this bool starts as false until code sets it.
        /// </summary>
        private bool isChanged;

        /// <summary>
        /// Null until assigned; once created, it can hold any number of EntryInfo_Val items,
        /// including none.
        /// </summary>
        private List<EntryInfo_Val> entries;

        private bool allowMultiple;

        private bool isReadOnly;

        private Registry.HandlerRegistry handlerRegistry;

        private EthercatParamsConfig.Common.Action action;

        private IContainer components;

        private FlowLayoutPanel buttonPanel;

        private Button okButton;

        private Button cancelButton;

        private Panel mainPanel;

        private TableLayoutPanel outerLayout;

        private TableLayoutPanel contentLayout;

        private DeviceTreeControl deviceTree;

        private ParameterEditorControl parameterEditor;
    }
}
