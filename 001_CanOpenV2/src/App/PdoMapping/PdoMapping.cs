using System;
using System.Windows.Forms;
using CanDeviceInfos;
using CanDeviceStores;
using CanObjects;
using CanOpen_V2.Controller;
using UtilityModule.CanOpenEds;
using PDOType = CanOpen_V2.Utility.Utility.PDOType;

namespace App.PdoMapping
{
    internal class PdoMappingView
    {
        /// <summary>Shows the objects mapped by a PDO, one row each.</summary>
        internal class PdoMappingControl : CanOpenUi.PdoMappingControl
        {
            /// <summary>
            /// Shows the mapped objects given, each a PdoMapObj or the objects of a PdoMapPara (the second only when it
            /// differs from the first); nothing when both are null.
            /// </summary>
            internal void ShowData(object first, object second)
            {
                if (first == null && second == null)
                {
                    ShowData((PdoMapPara)null);
                    return;
                }
                var para = new PdoMapPara();
                foreach (object o in second == first ? new[] { first } : new[] { first, second })
                {
                    if (o is PdoMapObj obj) para.MapObjects.Add(obj);
                    else if (o is PdoMapPara map) para.MapObjects.AddRange(map.MapObjects);
                }
                ShowData(para);
            }
        }
    }

    /// <summary>Editor of a PDO mapping parameter.</summary>
    internal class PdoMapEditor : UserControl
    {
        readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = false };

        internal PdoMapEditor()
        {
            Controls.Add(grid);
        }

        internal PdoMapPara CurMapPara { get; private set; }

        /// <summary>No mapping may be changed (none is shown).</summary>
        internal bool Inhibit => CurMapPara == null;

        internal void ShowData(PdoMapPara para)
        {
            CurMapPara = para;
            grid.SelectedObject = para;
        }
    }

    /// <summary>Dialog showing the PDO communication parameters of the device.</summary>
    internal class FormPDOConfig : Form
    {
        protected readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };
        protected CanObjectBase canObject;
        protected CanDeviceData deviceData;
        protected CanDeviceInfo deviceInfo;

        internal FormPDOConfig()
        {
            Controls.Add(grid);
            Width = 400;
            Height = 400;
        }

        internal void BindData(CanObjectBase canObject, CanDeviceData deviceData, CanDeviceInfo deviceInfo)
        {
            this.canObject = canObject;
            this.deviceData = deviceData;
            this.deviceInfo = deviceInfo;
            ShowCurrent();
        }

        internal void OnDeviceUpdated(CanDeviceInfo info)
        {
            deviceInfo = info;
            if (!IsDisposed) ShowCurrent();
        }

        protected virtual void ShowCurrent()
        {
            grid.SelectedObject = deviceInfo?.GetCommPara(PdoIndex.Main);
        }
    }

    /// <summary>Dialog showing one mapped object of a PDO.</summary>
    internal class FormEditPDO : FormPDOConfig
    {
        PdoMapObj mapObj;

        internal PDOType PdoType { get; private set; }

        internal void SetPdoMapObj(PdoMapObj obj, PDOType type)
        {
            mapObj = obj;
            PdoType = type;
        }

        protected override void ShowCurrent()
        {
            grid.SelectedObject = mapObj;
        }
    }
}
