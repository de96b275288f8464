using AxisGroupConfig.LeadShine;
using System;

namespace AxisGroupConfig.AxisCfg
{
    /// <summary>
    /// Contract each axis-group settings panel implements so the host can load, read back and
    /// validate panels uniformly before saving.
    /// </summary>
    public interface IConfigControl
    {
        /// <summary>
        /// Raised when the panel's view needs refreshing.
        /// </summary>
        event EventHandler RefreshFrom;

        /// <summary>
        /// 将配置值更新到界面
        /// </summary>
        /// <param name="cfgInfo"></param>
        /// <returns></returns>
        bool DataToUi(SingleAxisGroupConfigInfo cfgInfo);

        /// <summary>
        /// 将界面上的有效值更新到配置
        /// </summary>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        bool UiToData(out string errMsg);

        /// <summary>
        /// 用于检查要保存的配置文件是否有错
        /// </summary>
        /// <returns>false--没错误；true--无效值，有错误保存不了</returns>
        bool IsExistErr();
    }
}
