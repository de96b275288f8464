namespace PeltaRo.App.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                return null;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return null;
            }
            set {
            }
        }
        
        internal static System.Drawing.Bitmap AutoWidth {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap AutoWidth16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap AxisMonitor {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap back {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap back16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap bluck {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap bluk16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Box {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Box16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Coil {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Coil16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Check {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Check16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap copy {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap copy16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap cut {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap cut16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap DelHLine {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap DelHLine16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap DelNode {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap DelNode16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap DelOneRow {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap DelOneRow16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap DelVLine {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap DelVLine16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap DownLoad {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap DownLoad16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap DownLoadSecret {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap DownLoadSecret16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Find {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Find16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap forward {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap forward16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap FreeMonitor {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap FreeMonitor16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap hcnt {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap hcnt16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap help {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap help16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap HLine {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap HLine16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap InsertOneNode {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap InsertOneNode16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap InsertOneRow {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap InsertOneRow16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Inst {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Inst16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap InstCfg {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap InstCfg16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap InstHelp {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap InstHelp16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap INV {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap INV16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap IOMonitor {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap IOMonitor16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap LadderIcon {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap LadderIcon16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap LadMoni {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap LadMoni16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap LoadContact {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap LoadContact16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap LoadFallingContact {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap LoadFallingContact16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap LoadInverseContact {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap LoadInverseContact16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap LoadRisingContact {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap LoadRisingContact16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Lock {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Lock16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap ManualAddLine {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap ManualAddLine16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap ManualDelLine {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap ManualDelLine16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap MCTP {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap FallingEdge {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap FallingEdge16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap RisingEdge {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap RisingEdge16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap New {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap New16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap open {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap open16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Out {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Out16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap paste {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap paste16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap PID {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap PID16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap PluseSeqChat {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Print {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Print16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Pulse {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Pulse16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap recovery {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap redo16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap RegComment {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap RegComment1 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap RegComment16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap RegMonitor {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap RegMonitor16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Restore {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Restore1 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Rst {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Rst16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap RunIcon {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap RunIcon16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap RunIcon161 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap SetCoil {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap SetCoil16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap save {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap save16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap SerialPort {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap SerialPort16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Set {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Set16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap SOpen {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Stop {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Stop16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap TimerIcon {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap TimerIcon16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Unconnect {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Unconnect16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap undo16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Unlock {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Unlock16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap UnWarn {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap UnWarn16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap UpLoad {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap UpLoad16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap VLine {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap VLine16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Warn {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap Warn16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Icon XDPApp {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap XNetConfig {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap ZoomIn {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap ZoomIn16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap ZoomOut {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap ZoomOut16 {
            get {
                return null;
            }
        }
    }
}
