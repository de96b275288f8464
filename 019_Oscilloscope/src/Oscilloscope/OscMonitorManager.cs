/*
 * Groups oscilloscope monitoring operations. AddToOscForm's only input is the DataGridView cell of
 * the selected variable row, which identifies the variable to add to the oscilloscope.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using GlobalVariableTable;
using log4net;
using Support;
using WeifenLuo.WinFormsUI.Docking;
using PeltaRo.XDPLC.Plugins.Utility;
using ZedGraph;

namespace Oscilloscope
{
    public class OscMonitorManager
    {
        #region 添加 删除 获取 修改 信号监控点

        /// <summary>
        /// 把选中的变量添加到示波器中
        /// </summary>
        /// <param name="curCell">当前选中的变量行</param>
        public void AddToOscForm(DataGridViewCell curCell)
        {
        }

        #endregion
    }
}
