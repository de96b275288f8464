/*
 * Defines a Windows Forms user control for editing one EtherCAT device-parameter configuration. It
 * holds the current EthercatDevParamsConfigV1, a list of IO mapping address comments and two
 * Action callbacks that take the configuration, along with a SplitContainer and two view controls
 * kept as fields. Callers register and unregister callbacks through the paired Add/Remove methods
 * and pass a configuration in through Init or LoadDevParams. OnConfigTreeSelected and
 * OnParamGridChanged can be attached to control events. Dispose releases the designer component
 * container before the base control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EthercatParamsConfig.EthercatConfig;
using System.Runtime.CompilerServices;

namespace EthercatParamsConfig.Editor
{

    internal class DevParamsEditor : UserControl
    {
        private EthercatDevParamsConfigV1 devParamsConfig;
        private List<IOMappingAddrComment> ioComments;
        /// <summary>
        /// Each callback field is an Action&lt;EthercatDevParamsConfigV1&gt;, a multicast delegate
        /// type, so one field can hold several combined handlers.
        /// </summary>
        private Action<EthercatDevParamsConfigV1> devParamsUpdated;
        private Action<EthercatDevParamsConfigV1> devParamsRemoved;
        /// <summary>
        /// Container for designer-created components. It may be null, which Dispose checks before
        /// releasing it.
        /// </summary>
        private IContainer components;
        private SplitContainer splitContainer;
        private EthercatDevTree_view paramsView;
        private EthercatConfig_view slaveParamsPanel;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddDevParamsUpdatedHandler(Action<EthercatDevParamsConfigV1> handler)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RemoveDevParamsUpdatedHandler(Action<EthercatDevParamsConfigV1> handler)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddDevParamsRemovedHandler(Action<EthercatDevParamsConfigV1> handler)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RemoveDevParamsRemovedHandler(Action<EthercatDevParamsConfigV1> handler)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DevParamsEditor()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetupControls()
        {

        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="devParams"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Init(EthercatDevParamsConfigV1 devParams)
        {

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadDevParams(EthercatDevParamsConfigV1 devParams)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<IOMappingAddrComment> MergeIoComments(List<IOMappingAddrComment> comments)
        {
            return default(List<IOMappingAddrComment>);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ResetView()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetReadOnly(bool readOnly)
        {

        }


        #region 交互

        /// <summary>
        /// Matches the EventHandler signature (object, EventArgs), so it can be attached directly
        /// to standard control events. Being public, it can also be subscribed or called from
        /// outside the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnConfigTreeSelected(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnParamGridChanged(object sender, EventArgs e)
        {

        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose (disposing true), not
            // from a finalizer, and only if the container was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs in every case, so the UserControl still frees its own handle and
            // child controls.
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {

        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddSlaveNode(EthercatSlaveDevParam slaveParam, ConfigModel.ParamNode parentNode)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadSlaveNodes(EthercatDevParamsConfigV1 devParams)
        {

        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshSlaves(EthercatDevParamsConfigV1 devParams)
        {

        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectSlave(int index)
        {

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyDevParams(EthercatDevParamsConfigV1 devParams)
        {

        }
    }
}
