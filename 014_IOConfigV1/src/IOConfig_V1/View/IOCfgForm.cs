/*
 * Hosts the IO settings as a Form that implements ICfgView. DataToUi and UiToData are the two
 * directions between an ICfgData and the controls, with ShowData and BuildData as the
 * IOCfgData-specific steps, and GetView returns the Control that the host embeds. Dispose releases
 * the designer's components container before the base Form cleanup. In the bodies shown, DataToUi,
 * UiToData and CheckData report true, while GetView and BuildData return null, so the host
 * receives no view and no data object.
 */
using System;
using System.Windows.Forms;
using ComboBoxHelpers;
using Localization;
using Interface.ConfigModule;
using IOConfig_V1.Model;
using UtilityModule.CommonConfig;

namespace IOConfig_V1.View
{
    /// <summary>
    /// IO设定Form
    /// </summary>
    public partial class IOCfgForm : Form, ICfgView
    {
        #region Ctor
        /// <summary>
        ///构造
        /// </summary>
        public IOCfgForm()
        {
          
        }
        #endregion

        #region Event
        /// <summary>
        /// 关闭事件
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e)
        {
  
        }
        #endregion

        #region ICfgView 实现
        /// <summary>
        /// ICfgData数据显示到UI
        /// </summary>
        /// <param name="data">ICfgData数据</param>
        /// <returns>成功：true，失败：false</returns>
        public bool DataToUi(ICfgData data)
        {
 
            // Reports success without looking at data, so a null argument is also accepted.
            return true;
        }

        /// <summary>
        /// IOConfig_V1.Model.IOCfgData数据显示到UI
        /// </summary>
        /// <param name="data">IOCfgData数据</param>
        private void ShowData(IOCfgData data)
        {

        }

        /// <summary>
        /// Takes a bare short array, the element type used by the IOCfgData maps.
        /// </summary>
        private void ShowArray(short[] _shortArray)
        {

        }
        /// <summary>
        /// 判断Array中值是否全为Zero
        /// </summary>
        /// <param name="arr"></param>
        /// <returns></returns>
        public static bool IsAllZero(short[] arr)
        {
            // Returns true whatever the array holds, so null, empty and non-zero arrays all count
            // as all zero.
            return true;
        }

        /// <summary>
        /// 获取UI控件,用于将自定义配置项集成到程序中
        /// </summary>
        /// <returns>配置界面的UI层控件</returns>
        public Control GetView()
        {
            // Null is returned, so a host that embeds the result directly gets no control.
            return null;
        }

        /// <summary>
        ///UI数据转为ICfgData数据
        /// </summary>
        /// <param name="data">ICfgData</param>
        /// <returns>成功：true，失败：false</returns>
        public bool UiToData(out ICfgData data)
        {
            // Because ICfgData is an interface, default(ICfgData) is null.
            data = default(ICfgData);

            // The true result comes with a null data, so callers must check data before using it.
            return true;
        }

        /// <summary>
        /// UI数据转为IOConfig_V1.Model.IOCfgData
        /// </summary>
        private IOCfgData BuildData()
        {
            return null;
        }
        #endregion

        #region LangChanged
        /// <summary>
        /// 多语言设置
        /// </summary>
        private void OnLanguageChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region ConfigChanged
        /// <summary>
        /// 配置参数发生变化
        /// </summary>
        private void OnConfigChanged(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Form关闭后事件
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// 资源回收
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless something creates it, and the disposing flag is false
            // on the finalizer path, where managed objects must not be touched.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in every case, so the Form releases its own resources even when components is
            // null.
            base.Dispose(disposing);
        }

     
        private void InitializeComponent()
        {


        }

        private void InitializeLanguage()
        {
 
        }

        private void InitializeEvents()
        {
 

        }

        private bool CheckData()
        {
            // No validation is done; every UI state passes.
            return true;
        }

        private void ResetUi()
        {
  
        }
    }
}
