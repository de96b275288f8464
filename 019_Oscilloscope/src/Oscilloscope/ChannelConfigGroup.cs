/*
 * Models oscilloscope channel settings and trigger settings as plain data objects and list types.
 * A ChannelConfigGroup ties an oscilloscope type to its OscChannelConfigs and carries the ZedGraph
 * point lists used to draw the channels. OscChannelConfigs lists the distinct display axes in use,
 * picks a palette color no channel has taken yet, and copies itself by cloning each entry.
 * TriggerInfo and its list only store trigger fields.
 */
using OscilloscopeItems = EthercatParamsConfig.OscilloscopeItems;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace Oscilloscope
{
    public class ChannelConfigGroups : List<ChannelConfigGroup>
    { 

    }
    public class ChannelConfigGroup
    {
        public OscilloscopeType Osctype;
        public OscChannelConfigs Config;
        /// <summary>
        /// 别名
        /// </summary>
        public string Alias;
        public string Comment;
        //生成的保存绘制通道的数据的数据结构
        private List<ZedGraph.PointPairList> m_PointLists;
        internal List<ZedGraph.PointPairList> PointPairLists
        {
            get { return this.m_PointLists; }
            set { this.m_PointLists = value; }
        }
    }
    public class OscChannelConfig
    {
        public OscilloscopeItems Target { get; set; }//通道所属设备
        public string BackColor { get; set; }
        public bool IsShow { get; set; }//是否显示
        public DisplayAxis AxisName { get; set; }
        internal bool IsVisible
        {
            get { return this.IsShow; }
        }
        internal string BackColorRgb
        {
            get
            {
                // Parses BackColor as an HTML color string and drops alpha, so "#FF8000" becomes
                // "255,128,0".
                Color rgb = ColorTranslator.FromHtml(this.BackColor);
                return rgb.R + "," + rgb.G + "," + rgb.B;
            }
        }
        /// <summary>
        /// MemberwiseClone makes a shallow copy, so reference-typed properties still point to the
        /// same objects as the original's.
        /// </summary>
        internal OscChannelConfig Clone() { return (OscChannelConfig)this.MemberwiseClone(); }
    }
    public class OscChannelConfigs:List<OscChannelConfig>
    {
        /// <summary>
        /// A fixed palette of 15 colors that UnusedColor searches in order; its first entry is the
        /// fallback when every color is taken.
        /// </summary>
        private readonly List<Color> m_channelColors = new List<Color>
        {
            Color.Red, Color.Orange, Color.Green, Color.Blue, Color.Black, Color.Fuchsia,
            ColorTranslator.FromHtml("#12C2C2"), ColorTranslator.FromHtml("#8080C0"), Color.Maroon,
            ColorTranslator.FromHtml("#35C163"), Color.Olive, ColorTranslator.FromHtml("#FF80C0"),
            ColorTranslator.FromHtml("#79A29E"), ColorTranslator.FromHtml("#A48159"), ColorTranslator.FromHtml("#DB6CF2")
        };
        private object m_state;
        internal List<DisplayAxis> GetAxes()
        {
            // Returns each axis once, in the order its first channel appears; an empty list gives
            // an empty result.
            return this.Select((OscChannelConfig x) => x.AxisName).Distinct<DisplayAxis>().ToList();
        }
        internal Color UnusedColor()
        {
            List<string> itemColors = new List<string>();
            this.ForEach(delegate(OscChannelConfig item)
			{
				itemColors.Add(item.BackColor);
			});
            Color result;
            foreach (Color current in this.m_channelColors)
            {
                // Matches on Color.ToString() text, so a palette color counts as used only when
                // some BackColor equals that exact string.
                if (!itemColors.Contains(current.ToString()))
                {
                    result = current;
                    return result;
                }
            }
            // Reached only when every palette color is taken, so colors repeat from the first one.
            result = this.m_channelColors[0];
            return result;
        }

        internal OscChannelConfigs CloneConfigs()
        {
            OscChannelConfigs configs = new OscChannelConfigs();
            // Each entry is cloned, so replacing values on items in the copy leaves the original
            // channels unchanged.
            this.ForEach(item => configs.Add(item.Clone()));
            return configs;
        }
    }

    public class TriggerInfo
    {
        public string ChannelName;//触发通道的名称
        public bool IsAnd;//触发设备对应的假如是触发类型的对象，改为and Or类型(与或类型)
        public ReleaseType Reltype;
        public int Threshold;//触发阈值
        public bool IsSingle;
        public TriggerAction Action;
        public bool Istriggered;
        public int TriggerPosition;//改参数表示当到transindex位置上升沿之前这一时间段的所有数据位置
        public bool Enable;//是否启用
        public void Init()
        {

        }
        internal TriggerInfo()
        {
        }
    }
    public class TriggerInfos : List<TriggerInfo>
    { }
}
