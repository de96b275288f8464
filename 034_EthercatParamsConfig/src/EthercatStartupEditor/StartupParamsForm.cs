/*
 * A Windows Forms dialog that shows EtherCAT startup parameters in an ObjectListView and lets the
 * user edit them in place. A cell edit passes through three handlers in order. Starting an edit
 * lines a combo-box editor up with the cell's value. Finishing it copies the combo's chosen item
 * back as the value. When the edit has finished, the row is handed to ApplyLibraryEntry. Each
 * handler catches any exception from its body and shows the full exception text in a message box
 * owned by this form, so a bad edit never escapes into the list control.
 */
using System;

namespace EthercatStartupEditor
{
	internal class StartupParamsForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 从设备库中找到的设备描述
		/// </summary>
		private EthercatParamsConfig.DeviceLibrary.Module module;
		/// <summary>
		/// 控制器对应的模型
		/// </summary>
		private Config.DataTypeRef model;
		/// <summary>
		/// 从slave获取的设备启动参数
		/// </summary>
		private EthercatParamsConfig.StartupParams slaveParams;
		/// <summary>
		/// 从device libray中的暂存启动参数
		/// </summary>
		private EthercatParamsConfig.StartupParams libraryParams;
		/// <summary>
		/// 为保证点击取消按钮后修改的内容不会保存到模型中，需要visprosetting的模型副本
		/// </summary>
		private EthercatParamsConfig.StartupParams paramsBackup;
		private Registry.HandlerRegistry handlerRegistry;
		private System.ComponentModel.IContainer components;
		private BrightIdeasSoftware.ObjectListView paramListView;
		private BrightIdeasSoftware.OLVColumn column1;
		private BrightIdeasSoftware.OLVColumn column2;
		private BrightIdeasSoftware.OLVColumn column3;
		private BrightIdeasSoftware.OLVColumn column4;
		private BrightIdeasSoftware.OLVColumn column5;
		private System.Windows.Forms.TableLayoutPanel layoutPanel;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton toolButton1;
		private System.Windows.Forms.ToolStripButton toolButton2;
		private System.Windows.Forms.ToolStripButton toolButton3;
		private System.Windows.Forms.ToolStripButton toolButton4;
		private System.Windows.Forms.ToolStripButton toolButton5;
		private BrightIdeasSoftware.OLVColumn column6;
		private BrightIdeasSoftware.OLVColumn column7;
		private BrightIdeasSoftware.OLVColumn column8;
		private BrightIdeasSoftware.OLVColumn column9;

		/// <summary>
		/// The explicit null assignments come before InitializeComponent. Any control or container
		/// that InitializeComponent creates is therefore kept; placing these lines after the call
		/// would throw those objects away.
		/// </summary>
		public StartupParamsForm()
		{
			components = null;
			paramListView = null;
			toolButton1 = null;
			column6 = null;
			module = null;
			model = null;
			slaveParams = null;
			paramsBackup = null;
			handlerRegistry = null;
			libraryParams = null;
			InitializeComponent();
		}

		/// <summary>
		/// Returns true for any index, so no row is kept out of editing by this check.
		/// </summary>
		private bool IsRowEditable(int index)
		{
			return true;
		}

		private void RefreshList()
		{
		}

		/// <summary>
		/// When the editor is a ComboBox, the committed value becomes the selected item object
		/// rather than the combo's text. The cell then holds the same object that sits in Items,
		/// which lets the IndexOf lookup in OnCellEditStarting find it on the next edit. With
		/// nothing selected, the value becomes null. For any other editor type, e.Value is left as
		/// the list produced it.
		/// </summary>
		private void OnCellEditFinishing(BrightIdeasSoftware.CellEditEventArgs e)
		{
			try
			{
				System.Windows.Forms.Control control = e.Control;
				if (control is System.Windows.Forms.ComboBox)
				{
					e.Value = ((System.Windows.Forms.ComboBox)control).SelectedItem;
				}
			}
			catch (System.Exception ex)
			{
				// The error is reported, but the edit is not cancelled here.
				System.Windows.Forms.MessageBox.Show(this, ex.ToString());
			}
		}

		/// <summary>
		/// Example: with Items {A, B, C} and a cell value of B, index is 1 and B is selected. With
		/// a cell value of X, the cell value becomes A and index 0 is selected.
		/// </summary>
		private void OnCellEditStarting(BrightIdeasSoftware.CellEditEventArgs e)
		{
			try
			{
				System.Windows.Forms.Control control = e.Control;
				if (control is System.Windows.Forms.ComboBox)
				{
					System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)control;
					// Starting an edit selects the entry matching the cell's current value, or the
					// first entry when none matches; an empty item list throws here and the error
					// is shown to the user.
					int index = comboBox.Items.IndexOf(e.Value);
					if (index < 0)
					{
						e.Value = comboBox.Items[0];
						index = 0;
					}
					// SelectedIndex is set after e.Value may have been replaced, so the editor
					// shows exactly the value the edit now carries.
					comboBox.SelectedIndex = index;
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(this, ex.ToString());
			}
		}

		private void OnEditEntryClick(object sender, System.EventArgs e)
		{
		}

		private void OnLoadDefaultsClick(object sender, System.EventArgs e)
		{
		}

		private void OnSaveToLibraryClick(object sender, System.EventArgs e)
		{
		}

		public void ShowParams(Config.DataTypeRef libraryModel, Config.DataTypeRef slaveModel, EthercatParamsConfig.StartupParams libraryStartupParams, EthercatParamsConfig.StartupParams slaveStartupParams)
		{
		}

		private void SwitchModel(Config.DataTypeRef sourceModel, Config.DataTypeRef targetModel)
		{
		}

		public void LoadModule(Config.DataTypeRef newModel, EthercatParamsConfig.DeviceLibrary.Module newModule, EthercatParamsConfig.StartupParams newParams)
		{
		}

		private void BuildLayout()
		{
		}

		private void RefreshLayout()
		{
		}

		private void OnDetailsViewClick(object sender, System.EventArgs e)
		{
		}

		private void OnTileViewClick(object sender, System.EventArgs e)
		{
		}

		private void OnToolButton3Click(object sender, System.EventArgs e)
		{
		}

		private void OnToolButton4Click(object sender, System.EventArgs e)
		{
		}

		private void OnToolButton5Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The component container is released only on an explicit Dispose call (disposing true)
		/// and only if it exists; the base form is disposed in every case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
		}

		private object GetLibraryValue(object rowObject)
		{
			return null;
		}

		private static object GetAspect1(object rowObject)
		{
			return null;
		}

		private static object GetAspect2(object rowObject)
		{
			return null;
		}

		private static object GetAspect3(object rowObject)
		{
			return null;
		}

		private static object GetAspect4(object rowObject)
		{
			return null;
		}

		private static object GetAspect5(object rowObject)
		{
			return null;
		}

		private static void SetAspect5(object rowObject, object value)
		{
		}

		private static object GetAspect6(object rowObject)
		{
			return null;
		}

		private static void SetAspect6(object rowObject, object value)
		{
		}

		private static object GetAspect7(object rowObject)
		{
			return null;
		}

		private static void SetAspect7(object rowObject, object value)
		{
		}

		private static object GetAspect8(object rowObject)
		{
			return null;
		}

		private static void SetAspect8(object rowObject, object value)
		{
		}

		private void OnCellEditFinished(object sender, BrightIdeasSoftware.CellEditEventArgs e)
		{
			try
			{
				// If the row object is not a StartupParam, the cast throws InvalidCastException.
				// ApplyLibraryEntry is then skipped and the message box below reports the error.
				EthercatParamsConfig.StartupParam startupParam = (EthercatParamsConfig.StartupParam)e.RowObject;
				ApplyLibraryEntry(startupParam);
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(this, ex.ToString());
			}
		}

		private void ApplyLibraryEntry(EthercatParamsConfig.StartupParam param)
		{
		}

		private void UpdateParamData(EthercatParamsConfig.StartupParam param)
		{
		}

		private void ResetParamFromLibrary(EthercatParamsConfig.StartupParam param)
		{
		}
	}
}
