using ZedGraph;
using System;
using System.Collections.Generic;

namespace Oscilloscope
{
    /// <summary>
    /// 示波器所有relation信息
    /// </summary>
    [Serializable]
    public class OscInfo
    {
        /// <summary>
        /// 示波器类型
        /// </summary>
        public OscilloscopeType Osctype;

        /// <summary>
        /// 当前示波器数据集合
        /// </summary>
        public List<PointPairList> RealDatalists;

        /// <summary>
        /// 时域示波器数据集合
        /// </summary>
        public List<PointPairList> OverTimeDataLists;

        /// <summary>
        /// 监视变量集合
        /// </summary>
        public OscChannelConfigs Targets;

        /// <summary>
        /// 光标集合
        /// </summary>
        public MultiCursors Cursors;

        /// <summary>
        /// 坐标点集合
        /// </summary>
        public  TriggerInfos Triggers;

        /// <summary>
        /// 各通道时间信息（通道启动时间，停止时间）
        /// </summary>
        public List<DateTime> Times;

        /// <summary>
        /// 初始化所有使用到的集合
        /// </summary>
        public void Init() { }

        /// <summary>
        /// 在一定范围内最大个数检测
        /// </summary>
        /// <param name="maxcount"></param>
        /// <returns></returns>
        public bool FormDataCheckFull(double maxcount ,int index)
        {
            // Always reports full whatever maxcount and index are passed, so a caller that stops
            // adding points once this is true never adds any.
            return true;
        }

        /// <summary>
        /// 在一定范围内最大个数检测
        /// </summary>
        /// <param name="maxcount"></param>
        /// <returns></returns>
        public bool SaveDataCheckFull(double maxcount, int index)
        {
            // Like the form check, always reports full regardless of maxcount and index, so save
            // limits hinge on no argument.
            return true;
        }

        /// <summary>
        /// 检测目标变量是不是有效。
        /// </summary>
        /// <returns></returns>
        public bool CheckTargetValid()
        {
            // Every target set passes as valid, including a null Targets.
            return true;
        }

        /// <summary>
        /// 示波器数据是否有效
        /// </summary>
        public bool IsDatasNull
        {
            // Always reports the data as null, so a caller that skips drawing or saving when this
            // is true always skips.
            get { return true; }
        }
    }
}
