/*
 * Keeps the docking panel and Modbus client handed to its constructor and exposes the client
 * through a read-only property, next to system-service, PID-service and channel properties. It
 * declares a PidModelChanged event that carries PidModelArgs and a plain Enter event. Its handlers
 * take the shapes used for model-selection checks (CheckSupportEvents), for global-variable and
 * POU changes, and for form events. Its checks answer with constants: support, monitoring,
 * PID-variable and download calls return true, while the loaders of forms, save data and variable
 * lists return null.
 */
using DataSystem.ModuleConfigData;
using GlobalVariableTable;
using PIDLib.Devices;
using PIDLib.Devices.ModbusClients;
using PIDLib.Devices.ModbusPeltaRo;
using PIDLib.Devices.ModbusPeltaRo.Data;
using PIDLib.Extensions;
using PIDLib.Forms;
using PIDLib.Linq;
using PIDLib.Protocols;
using PIDLib.Services.PidServices;
using Support;
using Support.POUInfoNS;
using static Support.ModelVersionInfo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace PIDLib.Services {
    /// <summary>
    /// 需要DLL提供的Plc数据
    /// </summary>
    public class PidPlcDataStore : ISelectingModel {
        List<PidModel> _pidModelList;
        PidConfigForm _pidConfigForm;
        PidDebugForm _pidDebugForm;
        readonly IPouSystemService _systemService;
        readonly IPouPidService _pidService;
        List<ushort> _pidVarContinueIndex;

        private readonly Devices.ModbusClients.IModbusClient _client;

        readonly DockPanel _dockPanel;
        /// <summary>
        /// Typed through the PIDLib.Linq.Action delegate with PidPlcDataStore and PidModelArgs
        /// rather than through EventHandler.
        /// </summary>
        public event PIDLib.Linq.Action<PidPlcDataStore, PidModelArgs> PidModelChanged;

        PidModuleSaveData _pidModuleSaveData;

        readonly IMObjectNetChannel _channel;
        private readonly IMObjectNetChannel _portalPropXdNet;

        readonly string _path;
        readonly string _globalVarModel;
        public event EventHandler Enter;

        public IPouSystemService SystemService {
            get { return _systemService; }
        }

        public IPouPidService PidService {
            get { return _pidService; }
        }

        /// <summary>
        /// Returns the client given to the constructor; the field is readonly, so it cannot be
        /// swapped after construction.
        /// </summary>
        public IModbusClient ModbusClient { get { return _client; } }

        public IMObjectNetChannel Channel {
            get { return _channel; }
        }

        /// <summary>
        /// Sets only the dock panel and the client, so every other field keeps its default and the
        /// PID model list and saved-data field start as null.
        /// </summary>
        public PidPlcDataStore(DockPanel dockPanel, IModbusClient client) {
            _dockPanel = dockPanel;
            _client = client;
        }

        /// <summary>
        /// 处于监控状态
        /// </summary>
        public bool IsMonitor() {
            // Reports monitoring as active in every case.
            return true;
        }

        void DelNowUserAblePid(PidModel pidModel) {
        }

        void MakePidModel(PidModel pidModel) {
        }

        void ModifyPidName(PidModel pidModel, string oldName) {
        }

        bool IsPidVariable(VarDataInfo varDataInfo, GlobalVarTableManager tableManager) {
            // Treats every variable as a PID variable, whatever table manager is passed.
            return true;
        }

        public void UpdateIecPouChangeEvent(IECPOUSenderEnum sender, GlobalVarTableManager tableManger, ModifyEventArgs e) {
        }

        /// <param name="sender"></param>
        /// <param name="tableManger"></param>
        /// <param name="e"></param>
        public void OnGlabalVarModifyChanedEvent(IECPOUSenderEnum sender, GlobalVarTableManager tableManger, ModifyEventArgs e) {
        }

        /// <param name="GVTs"></param>
        /// <param name="typeName"></param>
        public void ClearPidVar(GlobalVarTableManager GVTs, string typeName) {
        }

        public void OpenPlc(GlobalVarTableManager globalVarTableManger, string pathSaveZipFolder, string plcName) {
        }

        private void _InitPidChannel(GlobalVarTableManager globalVarTableManger) {
        }

        /// <summary>
        /// 获取PIDmodel列表
        /// </summary>
        public List<PidModel> PidModelList {
            // Hands back the stored list itself, not a copy, so callers that add or remove models
            // change the store's own list.
            get {
                return _pidModelList;
            }
        }

        internal PidModuleSaveData LoadModuleSaveData(string module_str, string portal_module_str) {
            return null;
        }

        private bool TryLoadSaveData<T>(string path, out T saveData) where T : ModuleSaveData {
            saveData = null;
            return true;
        }

        public void ClosePidForm() {
        }

        public void SavePidModule(string pathSaveZipFolder, string plcName) {
        }

        /// <summary>
        /// Answers true for every model ID, so no model is refused by this check.
        /// </summary>
        public bool IsSupport(Support.ModelVersionInfo.ModelInfoID modelInfoId) {
            return true;
        }

        private bool SaveData<T>(T saveData, string path) where T : DataSystem.ModuleConfigData.ModuleSaveData {
            return true;
        }

        public void UploadPidModelList() {
        }

        /// <summary>
        /// Returns null instead of a list, so callers must test the result before iterating it.
        /// </summary>
        public List<string> CheckPidVaildRange() {
            return null;
        }

        /// <summary>
        /// Reports success without any condition.
        /// </summary>
        public bool DownloadPidModelList() {
            return true;
        }

        #region PID状态、参数界面

        /// <summary>
        /// Returns null, so callers must check the result before showing or docking a form; the
        /// debug-form loader below behaves the same way.
        /// </summary>
        public PidConfigForm GetLoadPidConfigForm() {
            return null;
        }

        public PidDebugForm GetLoadPidDebugForm() {
            return null;
        }

        public void SetPidCinfig() {
        }

        public void SetPidCinfig(string varName) {
        }

        public void SetDebug(string varName) {
        }

        public void SetDebug() {
        }

        #endregion

        /// <summary>
        /// The (object, CheckSupportEvents) signature lets it be attached to a handler delegate for
        /// that event type; it leaves e.Messages and e.SaveInfoMessages unchanged.
        /// </summary>
        public void CheckSelectingModel(object sender, CheckSupportEvents e) {
        }

        public void SelectingModel(object sender, CheckSupportEvents e) {
        }

        public void PLCVerInfoChanged() {
        }

        /// <summary>
        /// Returns null for every GVT, so callers must test for null before enumerating.
        /// </summary>
        static IEnumerable<VarDataInfo> GetPouVariables(GVT gvt) {
            return null;
        }

        /// <summary>
        /// Reports true for every GVT.
        /// </summary>
        static bool IsVarInOut(GVT gvt) {
            return true;
        }

        void OnPidCountChanged(string name) {
        }

        void UpdateGlobalVarModel(string modelName) {
        }

        /// <summary>
        /// Has the (object, EventArgs) shape that WinForms events such as Control.Enter expect, so
        /// it can be wired directly to form events.
        /// </summary>
        void OnFormEnter(object sender, System.EventArgs e) {
        }

        void OnReadPidModel(object sender, System.EventArgs e) {
        }
    }
}
