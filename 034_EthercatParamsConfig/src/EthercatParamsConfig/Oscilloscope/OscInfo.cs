using System;
using System.Collections.Generic;
using ZedGraph;

namespace EthercatParamsConfig.Oscilloscope
{
    /// <summary>
    /// 绘图工具数据交互所用的信息
    /// </summary>
    public class OscInfo
    {
        /// <summary>
        /// 类型
        /// </summary>
        public OscilloscopeType Osctype;

        /// <summary>
        /// 点的集合
        /// </summary>
        public List<PointPairList> RealDatalists;

        /// <summary>
        /// 存储值
        /// </summary>
        public List<PointPairList> OverTimeDataLists;

        /// <summary>
        /// 通道配置
        /// </summary>
        public OscChannelConfigs Targets;

        /// <summary>
        /// 光标
        /// </summary>
        public MultiCursors Cursors;

        /// <summary>
        /// 触发配置
        /// </summary>
        public TriggerInfos Triggers;

        /// <summary>
        /// 时刻
        /// </summary>
        public List<DateTime> Times;

        /// <summary>
        /// Creates empty collections and sets the type to its default value, so the data checks
        /// below do not hit null lists.
        /// </summary>
        public void Init()
        {
            Osctype = default(OscilloscopeType);
            //界面显示数据
            RealDatalists = new List<PointPairList>();
            //写入文件数据
            OverTimeDataLists = new List<PointPairList>();
            //通道配置
            Targets = new OscChannelConfigs();
            Cursors = new MultiCursors();
            Triggers = new TriggerInfos();
            Times = new List<DateTime>();
        }

        #region func

        /// <summary>
        /// 检测数据是否装满
        /// </summary>
        /// <param name="maxcount">最大支持个数</param>
        /// <param name="index">曲线索引</param>
        public bool FormDataCheckFull(double maxcount, int index)
        {
            // Only the Yt type uses the caller's limit; every other type is capped at 1000 points
            // per curve.
            return Osctype != OscilloscopeType.Yt ? RealDatalists[index].Count >= Math.Pow(10, 3) : RealDatalists[index].Count >= maxcount;
        }

        /// <summary>
        /// 检测存储数据是否装满
        /// </summary>
        /// <param name="maxcount">最大支持个数</param>
        /// <param name="index">曲线索引</param>
        public bool SaveDataCheckFull(double maxcount, int index)
        {
            // Same limit rule as the display check, applied to the data kept for saving; index
            // must be a valid curve.
            return Osctype != OscilloscopeType.Yt ? OverTimeDataLists[index].Count >= Math.Pow(10, 3) : OverTimeDataLists[index].Count >= maxcount;
        }

        /// <summary>
        /// 数据集是否为空
        /// </summary>
        public bool IsDatasNull => RealDatalists.Count == 0 || RealDatalists[0].Count == 0;

        #endregion
    }
}
