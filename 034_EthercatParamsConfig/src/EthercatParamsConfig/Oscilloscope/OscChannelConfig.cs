/*
 * Holds oscilloscope channel and trigger settings plus the routines that find trigger points in
 * sampled data. OscChannelConfig describes one curve: its variables, color, visibility and display
 * axis. OscChannelConfigs gathers channels, flattens their variables, lists the axes in use and
 * picks palette colors. TriggerInfo carries each trigger's settings and state.
 * DataHandle.TriggerCheck scans a sample list and writes Istriggered and TriggerPosition back into
 * the same TriggerInfo objects, and TrigPosition then merges those stored positions into one
 * index, so it reads meaningful values only after TriggerCheck has run on that trigger list.
 */
namespace EthercatParamsConfig.Oscilloscope
{
    using System.Collections.Generic;
    using System.Drawing;
    using Ethercat;
    using System.Text.RegularExpressions;

    /// <summary>
    /// One curve's settings; with one target item it plots a single variable, with two items the
    /// first is X and the second Y.
    /// </summary>
    public class OscChannelConfig
    {
        /// <summary>
        /// 目标
        /// </summary>
        public OscilloscopeItems Target { get; set; }

        /// <summary>
        /// 背景颜色
        /// </summary>
        public string BackColor { get; set; }

        /// <summary>
        /// 是否显示
        /// </summary>
        public bool IsShow { get; set; }

        /// <summary>
        /// 选择轴
        /// </summary>
        public DisplayAxis AxisName { get; set; }

        /// <summary>
        /// 是否是单变量（单变量时，XY同时显示）
        /// </summary>
        public bool IsUniqueVar => Target.Count == 1;

        /// <summary>
        /// 轴名
        /// </summary>
        /// <returns></returns>
        public string AxesName => IsUniqueVar ? "Y:" + Target[0].Addr : string.Format("X:{0},Y:{1}", Target[0].Addr, Target[1].Addr);

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init(OscilloscopeType osctype)
        {
            Target = new OscilloscopeItems();
            // The enum value cast to int is the number of target items created, which decides
            // IsUniqueVar and the form of AxesName.
            for (var i = 0; i < (int)osctype; i++)
            {
                Target.Add(new OscilloscopeItem("D", RegDataType.INT32, 2));
            }
            IsShow = true;
            AxisName = DisplayAxis.Axis1;
        }

        /// <summary>
        /// 检测是否违反规则
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool IsAgainstRules(out string msg)
        {
            var containsAddr = Target.ConvertAll(tar => tar.Addr);
            // Flags a violation when any target address contains no decimal digit at all; an empty
            // Target list never violates.
            if (containsAddr.Exists(address => Regex.Matches(address, "\\d").Count == 0))
            {
                msg = "请选择轴变量";
                return true;
            }
            msg = string.Empty;
            return false;
        }
    }

    /// <summary>
    /// 调试工具通道配置list类
    /// </summary>
    public class OscChannelConfigs : List<OscChannelConfig>
    {
        /// <summary>
        /// 是否超出范围
        /// </summary>
        public bool IsOverFlow => GetAllVars().Count >= 15;

        /// <summary>
        /// 是否唯一轴
        /// </summary>
        public bool IsUniqueAxis => UsedAxis().Count == 1;

        /// <summary>
        /// 默认已选颜色
        /// </summary>
        readonly List<Color> _allColor = new List<Color>()
        {
            Color.Red,
            Color.Orange,
            Color.Green,
            Color.Blue,
            Color.Black,
            Color.Fuchsia,
            ColorTranslator.FromHtml("#12C2C2"),
            ColorTranslator.FromHtml("#8080C0"),
            Color.Maroon,
            ColorTranslator.FromHtml("#35C163"),
            Color.Olive,
            ColorTranslator.FromHtml("#FF80C0"),
            ColorTranslator.FromHtml("#79A29E"),
            ColorTranslator.FromHtml("#A48159"),
            ColorTranslator.FromHtml("#DB6CF2")
        };

        #region func

        /// <summary>
        /// 是否更改
        /// </summary>
        /// <param name="tars"></param>
        /// <returns></returns>
        public bool IsChangeVars(OscChannelConfigs tars)
        {
            // Both lists are flattened in channel order, so moving a variable to another position
            // counts as a change.
            var allVars1 = GetAllVars();
            var allVars2 = tars.GetAllVars();
            if (allVars1.Count != allVars2.Count)
            {
                return true;
            }
            for (var i = 0; i < allVars1.Count; i++)
            {
                // The casts make this a reference comparison between the two items at the same
                // index.
                if ((object)allVars1[i] != (object)allVars2[i])
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取变量名
        /// </summary>
        public OscilloscopeItems GetAllVars()
        {
            var vars = new OscilloscopeItems();
            // Targets are appended channel by channel in list order; IsOverFlow compares this
            // count with 15, the size of the color palette.
            ForEach(tar => vars.AddRange(tar.Target));
            return vars;
        }

        /// <summary>
        /// 已使用的轴
        /// </summary>
        public List<DisplayAxis> UsedAxis()
        {
            var ret = new List<DisplayAxis>();
            // Collects distinct axes in order of first appearance; an empty list yields none, so
            // IsUniqueAxis is false with no channels.
            for (var i = 0; i < Count; i++)
            {
                if (!ret.Contains(this[i].AxisName))
                {
                    ret.Add(this[i].AxisName);
                }
            }
            return ret;
        }

        /// <summary>
        /// 具有相同轴的数据
        /// </summary>
        /// <param name="ax"></param>
        /// <returns></returns>
        public List<int> SameAxis(DisplayAxis ax)
        {
            // Returns channel indices, not configs, e.g. axes [Axis1, Axis2, Axis1] give [0, 2]
            // for Axis1.
            var ret = new List<int>();
            for (var i = 0; i < Count; i++)
            {
                if (ax == this[i].AxisName)
                {
                    ret.Add(i);
                }
            }
            return ret;
        }

        /// <summary>
        /// 获取曲线未使用的颜色
        /// </summary>
        /// <returns></returns>
        public Color UnUsedColor()
        {
            for (var i = 0; i < _allColor.Count; i++)
            {
                // Matching is exact string equality against ColorTranslator.ToHtml, so a BackColor
                // stored in any other spelling of the same color is not seen as used.
                if (!Exists(obj => obj.BackColor == ColorTranslator.ToHtml(_allColor[i])))
                {
                    return _allColor[i];
                }
            }
            // Reached only when all 15 palette colors are taken, so Red can then be handed out
            // twice.
            return Color.Red;
        }

        #endregion
    }

    /// <summary>
    /// 示波器触发参数
    /// </summary>
    public class TriggerInfo
    {
        /// <summary>
        /// 变量名
        /// </summary>
        public string ChannelName;

        /// <summary>
        /// 前后关系
        /// true：前者 and 后者 前提下，触发生效
        /// false：前者 or 后者成立，则触发生效
        /// </summary>
        public bool IsAnd;

        /// <summary>
        /// 释放类型
        /// </summary>
        public ReleaseType Reltype;

        /// <summary>
        /// 阈值
        /// </summary>
        public int Threshold;

        /// <summary>
        /// 是否单次触发
        /// </summary>
        public bool IsSingle;

        /// <summary>
        /// 触发方式
        /// </summary>
        public TriggerAction Action;

        /// <summary>
        /// 是否是已触发
        /// </summary>
        public bool Istriggered;

        /// <summary>
        /// 触发位置
        /// </summary>
        public int TriggerPosition;

        /// <summary>
        /// 是否使能
        /// </summary>
        public bool Enable;

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            // Istriggered and TriggerPosition are left as they are, so a new trigger keeps
            // position 0, which TrigPosition treats as a real position.
            IsAnd = true;
            Reltype = ReleaseType.Risingedge;
            Action = TriggerAction.StopDisplay;
            Enable = true;
            IsSingle = true;
            Threshold = 0;
        }
    }

    /// <summary>
    /// 触发信息list类
    /// </summary>
    public class TriggerInfos : List<TriggerInfo> { }

    /// <summary>
    /// 数据处理
    /// </summary>
    public class DataHandle
    {
        /// <summary>
        /// 电压值
        /// </summary>
        public static double Voltage;

        /// <summary>
        /// 生产缓存正沿边数据
        /// </summary>
        private static List<double> RisingCacheData;

        /// <summary>
        /// 生产缓存负沿边数据
        /// </summary>
        private static List<double> FallingCacheData;

        /// <summary>
        /// 生产缓存Consistent
        /// </summary>
        private static List<double> ConsistentCacheData;

        /// <summary>
        /// 生产缓存Inconsistent
        /// </summary>
        private static List<double> InconsistentCacheData;

        /// <summary>
        /// 初始化缓存数据
        /// </summary>
        public static void InitCacheData()
        {
            RisingCacheData = new List<double>();
            FallingCacheData = new List<double>();
            ConsistentCacheData = new List<double>();
            InconsistentCacheData = new List<double>();
        }

        /// <summary>
        /// 触发位置
        /// </summary>
        /// <returns></returns>
        public static int TrigPosition(List<TriggerInfo> trigger)
        {
            // Returns -1 for no triggers; otherwise combines the positions stored by the last
            // TriggerCheck.
            if (trigger == null || trigger.Count == 0)
            {
                return -1;
            }
            var temp1 = trigger.FindAll(item => item.IsAnd);
            var temp2 = trigger.FindAll(item => !item.IsAnd);
            // AND triggers contribute their latest (largest) position, OR triggers their earliest
            // (smallest); -1 means the group has no valid position.
            int pos1 = TrigMaxPosition(temp1);
            int pos2 = TrigMinPosition(temp2);
            if (pos1 < 0 && pos2 < 0)
            {
                return -1;
            }
            // When only one group has a position, the larger value is that valid one, e.g. pos1 =
            // -1, pos2 = 12 gives 12.
            if (pos1 < 0 || pos2 < 0)
            {
                return pos1 > pos2 ? pos1 : pos2;
            }
            // Both valid: the earlier index wins, e.g. pos1 = 40, pos2 = 25 gives 25.
            return pos1 > pos2 ? pos2 : pos1;
        }

        /// <summary>
        /// 最大值触发位置
        /// </summary>
        /// <param name="trigger"></param>
        /// <returns></returns>
        static int TrigMaxPosition(List<TriggerInfo> trigger)
        {
            var ret = -1;
            if (trigger == null || trigger.Count == 0)
            {
                return ret;
            }
            var tempTrigger = trigger.ConvertAll(item => item.TriggerPosition);
            // Negative positions mark untriggered entries and are dropped before taking the
            // maximum.
            var temp = tempTrigger.FindAll(index => index >= 0);
            if (temp.Count == 0)
            {
                return ret;
            }
            temp.ForEach(item =>
            {
                if (ret < item)
                {
                    ret = item;
                }
            });
            return ret;
        }

        /// <summary>
        /// 最小值触发位置
        /// </summary>
        /// <param name="trigger"></param>
        /// <returns></returns>
        static int TrigMinPosition(List<TriggerInfo> trigger)
        {
            var ret = -1;
            if (trigger == null || trigger.Count == 0)
            {
                return ret;
            }
            var tempTrigger = trigger.ConvertAll(item => item.TriggerPosition);
            var temp = tempTrigger.FindAll(index => index >= 0);
            if (temp.Count == 0)
            {
                return ret;
            }
            // Seeding with the first valid entry rather than -1 keeps the minimum search from
            // returning -1.
            ret = temp[0];
            temp.ForEach(item =>
            {
                if (ret > item)
                {
                    ret = item;
                }
            });
            return ret;
        }

        /// <summary>
        /// 触发判断
        /// </summary>
        public static void TriggerCheck(List<double> datas, List<TriggerInfo> triggers)
        {
            // FindAll returns new lists holding the same TriggerInfo references, so both checks
            // update the caller's triggers; triggers must be non-null here, unlike in
            // TrigPosition.
            AndTrigCheck(datas, triggers.FindAll(item => item.IsAnd));
            OrTrigCheck(datas, triggers.FindAll(item => !item.IsAnd));
        }

        /// <summary>
        /// 且触发判断
        /// </summary>
        /// <param name="datas"></param>
        /// <param name="triggers"></param>
        static void AndTrigCheck(IList<double> datas, List<TriggerInfo> triggers)
        {
            if (triggers == null || triggers.Count == 0)
            {
                return;
            }
            // Disabled triggers and single-shot triggers that already fired are reset to position
            // -1 but keep their Istriggered flag.
            triggers.FindAll(IsStopUseTrig).ForEach(i => i.TriggerPosition = -1);

            var tempTriggers = triggers.FindAll(item => !IsStopUseTrig(item));
            if (triggers.Count == 0)
            {
                return;
            }
            // Triggers with a release type other than rising or falling edge are not updated by
            // this method.
            var risingCount = tempTriggers.FindAll(m => m.Reltype == ReleaseType.Risingedge);
            var fallingCount = tempTriggers.FindAll(m => m.Reltype == ReleaseType.Fallingedge);
            // All AND triggers of one edge type share one position: the first edge whose sample
            // meets every threshold in the group, e.g. rising thresholds 10 and 20 need a sample
            // of at least 20.
            var rPos = RisingedgePosition(datas, risingCount.ConvertAll(item => item.Threshold));
            var fPos = FallingedgePosition(datas, fallingCount.ConvertAll(item => item.Threshold));
            risingCount.ForEach(item => ChangeTrigStatus(item, rPos));
            fallingCount.ForEach(item => ChangeTrigStatus(item, fPos));
        }

        /// <summary>
        /// 停用单次触发
        /// </summary>
        /// <param name="trig"></param>
        /// <returns></returns>
        static bool IsStopUseTrig(TriggerInfo trig)
        {
            // A trigger is skipped when disabled, or when it is single-shot and has already fired.
            var b = trig.IsSingle && trig.Istriggered;
            if (trig.Enable)
            {
                return b;
            }
            return true;
        }

        /// <summary>
        /// 改变触发状态
        /// </summary>
        /// <param name="trig"></param>
        static void ChangeTrigStatus(TriggerInfo trig, int pos)
        {
            trig.Istriggered = pos >= 0;
            // Any negative position is normalized to -1 and clears the triggered flag.
            trig.TriggerPosition = pos >= 0 ? pos : -1;
        }

        /// <summary>
        /// 或触发判断
        /// </summary>
        /// <param name="datas"></param>
        /// <param name="triggers"></param>
        static void OrTrigCheck(List<double> datas, IList<TriggerInfo> triggers)
        {
            if (triggers == null || triggers.Count == 0)
            {
                return;
            }
            // Unlike the AND group, each OR trigger is checked on its own threshold.
            for (var i = 0; i < triggers.Count; i++)
            {
                int tempPos = -1;
                // For skipped triggers tempPos stays -1, so their position is cleared while
                // Istriggered stays as it was.
                var b = triggers[i].IsSingle && triggers[i].Istriggered;
                if (triggers[i].Enable && !b)
                {
                    switch (triggers[i].Reltype)
                    {
                        case ReleaseType.Risingedge:
                            tempPos = RisingedgePosition(datas, triggers[i].Threshold);
                            break;
                        case ReleaseType.Fallingedge:
                            tempPos = FallingedgePosition(datas, triggers[i].Threshold);
                            break;
                    }
                    // An enabled trigger with a release type other than the two edges gets -1 here
                    // and is marked not triggered.
                    triggers[i].Istriggered = !(tempPos == -1);
                }
                triggers[i].TriggerPosition = tempPos;
            }
        }

        /// <summary>
        /// 正边沿触发
        /// </summary>
        /// <returns></returns>
        static int RisingedgePosition(IList<double> datas, List<int> threshold)
        {
            // Checks indices 1 to Count-2; the thresholds come from AndTrigCheck, and with an
            // empty threshold list any rising step matches.
            for (var i = 1; i < datas.Count - 1; i++)
            {
                if (datas[i - 1] < datas[i] && threshold.TrueForAll(index => datas[i] >= index))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// 负边沿触发
        /// </summary>
        /// <returns></returns>
        static int FallingedgePosition(IList<double> datas, List<int> threshold)
        {
            // Checks indices 1 to Count-3, so the last two samples never count as a falling edge.
            for (var i = 1; i < datas.Count - 2; i++)
            {
                if (datas[i - 1] > datas[i] && threshold.TrueForAll(index => datas[i] <= index))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// 正边沿触发
        /// </summary>
        /// <returns></returns>
        public static int RisingedgePosition(List<double> datas, int Threshold)
        {
            // Returns the first index where the sample rose from its predecessor and reached the
            // threshold, e.g. [0, 5, 12, 15] with threshold 10: index 1 fails because 5 < 10, and
            // index 2 matches because 5 < 12 and 12 >= 10. Lists shorter than 3 give -1.
            for (int i = 1; i < datas.Count - 1; i++)
            {
                if (datas[i - 1] < datas[i] && datas[i] >= Threshold)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// 负边沿触发
        /// </summary>
        /// <returns></returns>
        public static int FallingedgePosition(List<double> datas, int Threshold)
        {
            // Returns the first index where the sample dropped and is at or below the threshold,
            // e.g. [20, 15, 8, 3, 1] with threshold 10: index 1 fails because 15 > 10, and index 2
            // matches because 15 > 8 and 8 <= 10. Lists shorter than 4 give -1.
            for (int i = 1; i < datas.Count - 2; i++)
            {
                if (datas[i - 1] > datas[i] && datas[i] <= Threshold)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
