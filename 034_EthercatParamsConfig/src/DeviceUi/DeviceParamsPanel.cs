/*
 * A WinForms user control for one EthercatDevParamsConfigV2 block. It holds a split container with
 * a device tree view and a slave configuration view, plus a list of IO mapping address comments.
 * Callers subscribe to applied and reverted notifications through add and remove method pairs, and
 * each handler receives the device block. Dispose releases the designer component container before
 * the base control.
 */
using System;
using System.ComponentModel;
using EthercatParamsConfig.EthercatConfig;
using ConfigModel;
using Support;
using Support.InstInfoNS;
using EthercatParamsConfig.Common;
using EthercatParamsConfigV2;
using System.Windows.Forms;
using System.Collections.Generic;

namespace DeviceUi
{
	internal class DeviceParamsPanel : UserControl
	{
		public void AddOnApplied(System.Action<EthercatDevParamsConfigV2> handler)
		{
		}

		public void RemoveOnApplied(System.Action<EthercatDevParamsConfigV2> handler)
		{
		}

		public void AddOnReverted(System.Action<EthercatDevParamsConfigV2> handler)
		{
		}

		public void RemoveOnReverted(System.Action<EthercatDevParamsConfigV2> handler)
		{
		}

		private void SetupView()
		{
		}

		public DeviceParamsPanel()
		{
		}

		public void Init(EthercatDevParamsConfigV2 devParams)
		{
		}

		public void ShowDevice(EthercatDevParamsConfigV2 block)
		{
		}

		private List<IOMappingAddrComment> BuildComments(List<IOMappingAddrComment> oldDevice)
		{
			return null;
		}

		public void RefreshView()
		{
		}

		public void SetReadOnly(bool refreshPLC)
		{
		}

		public void HandleRemoveClick(object sender, EventArgs e)
		{
		}

		public void HandleAddClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The components are released only on an explicit dispose, when disposing is true. From a
		/// finalizer, disposing is false and the managed container is left alone. The null check
		/// covers a control that never created a container. The base call runs on every path, so
		/// the control's own resources are freed in every case.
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

		private void AddSlaveNode(EthercatSlaveDevParam slave, ParamNode node)
		{
		}

		private void LoadDevice(EthercatDevParamsConfigV2 block)
		{
		}

		private void SaveDevice(EthercatDevParamsConfigV2 block)
		{
		}

		private void SetProgress(int value)
		{
		}

		private void UpdateComments(EthercatDevParamsConfigV2 block)
		{
		}

		/// <summary>
		/// Designer-owned container of child components, released in Dispose.
		/// </summary>
		private IContainer components;

		private SplitContainer splitContainer;

		private EthercatDevTree_view configPanel;

		private EthercatConfig_view slavePanel;

		private EthercatDevParamsConfigV2 devParams;

		private List<IOMappingAddrComment> comments;

		/// <summary>
		/// A multicast delegate field is null until a handler is stored in it.
		/// </summary>
		private System.Action<EthercatDevParamsConfigV2> onApplied;

		private System.Action<EthercatDevParamsConfigV2> onReverted;
	}
}
