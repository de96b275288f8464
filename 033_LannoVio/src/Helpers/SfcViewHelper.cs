using LannoVio.Control;
using LannoVio.Model;
using log4net;
using System.Windows.Forms;

namespace LannoVio.Helpers
{
    /// <summary>
    /// 红蓝显示的错误提示信息
    /// </summary>
    class SfcViewHelper
    {
        /// <summary>
        /// 将编译后的校验错误定位出来， 并显示红蓝线
        /// 例如：图元块树节点 -》 图元 （红蓝）-》 图形
        /// 例如：横线  -》 竖线
        /// 例如：图形 -》 图元  （红蓝）-》 图元块树节点
        /// </summary>
        /// <param name="sfcView"></param>
        internal static void ShowView(LannoVio.View.SFCView sfcView)
        {
            
        }

        /// <summary>
        /// The block is not read, so no error position is marked for it.
        /// </summary>
        internal static void ShowErrorPos(SFC.SFCBlock block)
        {
            
        }
    }
}
