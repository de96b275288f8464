/*
 * Pairs a DataGridView with a ComboBox so grid cells can be edited through a drop-down list. The
 * constructor stores both controls and subscribes the panel's handlers to five grid events
 * (editing-control showing, selection change, key down, begin edit and value change) and to the
 * clear and fill-all button clicks, so all later work arrives through those handlers. Grid,
 * ItemCombo and Rows give callers read access to the pair. The eleven delegate fields match, in
 * type and order, the parameters of Configure. They cover current index, column headers, combo
 * value, column text, cell get and set, per-cell combo, row change, after-change, show-value and
 * can-select.
 */
using System;
using System.Windows.Forms;

namespace GridEditor
{
    using UtilityModule.CommonConfig;

    /// <summary>
    /// 绑定DGV与下拉列表关系
    /// </summary>
    class GridEditorPanel
    {
        #region Fields定义
        /// <summary>
        /// 目标DGV
        /// </summary>
        private DataGridView grid;
        /// <summary>
        /// 下拉列表
        /// </summary>
        private ComboBox itemCombo;
        /// <summary>
        /// 获取下拉列表被赋值的值
        /// </summary>
        private Func<int> getCurrentIndex;
        /// <summary>
        /// 获取DGV列的标头
        /// </summary>
        private Func<int, string> getColumnHeader;
        /// <summary>
        /// 获取下拉列表被赋的值
        /// </summary>
        private Func<int> getComboValue;
        /// <summary>
        /// 获取DGV指定列值的文本
        /// </summary>
        private Func<int, string> getColumnText;
        /// <summary>
        /// 获取DGV指定列和行对应的值
        /// </summary>
        private Func<int, int, string> getCellValue;
        /// <summary>
        /// 设置指定列和行对应的值
        /// </summary>
        private Action<int, int, string> setCellValue;
        /// <summary>
        /// 获取指定列和行的下拉框
        /// </summary>
        private Func<int, int, ComboBox> getCellCombo;

        /// <summary>
        /// 更换DGV工作区时执行
        /// </summary>
        private System.Action<int> changeRow;


        /// <summary>
        /// Parameterless callback matching Configure's afterChange parameter; unlike the
        /// neighbouring delegates it receives no row, column or value.
        /// </summary>
        private Action afterChange;

        /// <summary>
        /// 在下拉框中显示指定列和行的值
        /// </summary>
        private Func<int, int, string, bool> showCellValue;

        /// <summary>
        /// 鼠标键选择
        /// </summary>
        private Func<int, int, bool> canSelect;


        /// <summary>
        /// 'Enter'控制
        /// </summary>
        private bool fillDown = false;
        #endregion


        #region Properties定义
        /// <summary>
        /// 目标DGV
        /// </summary>
        public DataGridView Grid
        {
            // There is no setter, so the grid given to the constructor stays the edited grid for
            // the panel's whole lifetime.
            get
            {
                // Returns the same instance the constructor received, so callers work on the live
                // grid rather than on a separate object.
                return grid;
            }
        }

        /// <summary>
        /// 下拉框
        /// </summary>
        public ComboBox ItemCombo
        {
            // Read-only like Grid; the drop-down cannot be swapped after construction.
            get
            {
                // Returns the combo box passed in as comboBox.
                return itemCombo;
            }
        }

        /// <summary>The rows of the edited grid.</summary>
        public DataGridViewRowCollection Rows => grid.Rows;
        #endregion

        /// <summary>
        /// .ctor
        /// </summary>
        public GridEditorPanel(DataGridView dataGridView, ComboBox comboBox, ToolStripButton clearButton, ToolStripButton fillAllButton, ToolStripButton extraButton1, ToolStripButton extraButton2)
        {
            // Neither control is checked for null; a null grid makes the first event subscription
            // below throw NullReferenceException before any handler is attached.
            this.grid = dataGridView;
            this.itemCombo = comboBox;

            // WinForms raises EditingControlShowing just before a cell's editing control is shown,
            // which is the point where that control can still be adjusted.
            this.grid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(OnEditingControlShowing);

            // SelectionChanged fires on every change of selected cells, including changes made
            // from code, not only on user clicks.
            this.grid.SelectionChanged += new EventHandler(OnSelectionChanged);
            this.grid.KeyDown += new KeyEventHandler(OnGridKeyDown);
            // CellBeginEdit passes a cancellable argument, so its handler can refuse an edit by
            // setting e.Cancel.
            this.grid.CellBeginEdit += new DataGridViewCellCancelEventHandler(OnCellBeginEdit);
            // CellValueChanged fires once a new value is committed to the cell, not while the user
            // is still choosing in the editing control.
            this.grid.CellValueChanged += new DataGridViewCellEventHandler(OnCellValueChanged);
            // Subscriptions use +=, so building a second panel over the same buttons makes each
            // click run both panels' handlers.
            clearButton.Click += new EventHandler(OnClearClick);
            fillAllButton.Click += new EventHandler(OnFillAllClick);
        }

        /// <summary>
        /// 根据值去修改combobox的内容
        /// </summary>
        /// <param name="comboBox"></param>
        public void RefreshCombo(ComboBox comboBox)
        {
        }

        /// <summary>
        /// Click事件
        /// </summary>
        private void OnRowButtonClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Click事件
        /// </summary>
        private void OnComboSelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Has the KeyEventHandler signature, so it can be attached to a combo box's KeyDown event.
        /// </summary>
        private void OnComboKeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Configure(Func<int> getCurrentIndex, Func<int, string> getColumnHeader, Func<int> getComboValue, Func<int, string> getColumnText, Func<int, int, string> getCellValue, Action<int, int, string> setCellValue, Func<int, int, ComboBox> getCellCombo, System.Action<int> changeRow, Action afterChange, Func<int, int, string, bool> showCellValue, Func<int, int, bool> canSelect)
        {
        }

        #region Events
        /// <summary>
        /// 准备开始编辑前将下拉框设定完善
        /// </summary>
        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        #region 选中元素所做的事件响应
        /// <summary>
        /// 选中元素所做的事件响应
        /// </summary>
        private void OnSelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 选中元素所做的事件响应
        /// </summary>
        private void HandleSelectionChanged(object sender, EventArgs e)
        {
        }

        private void HandleRangeValue()
        {

        }

        #region 键盘处理
        /// <summary>
        /// 键盘处理
        /// </summary>
        public void ProcessKeys()
        {

        }
        #endregion
        #endregion
        /// <summary>
        /// 键盘事件
        /// </summary>
        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 键盘事件对数据的处理
        /// </summary>
        private void OnComboKeyReturn(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// cell开始编辑时进行相关数据处理
        /// </summary>
        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        /// <summary>
        /// 数据更改之后事件响应
        /// </summary>
        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// 清空按钮
        /// </summary>
        private void OnClearClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// allY 按钮
        /// </summary>
        private void OnFillAllClick(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
