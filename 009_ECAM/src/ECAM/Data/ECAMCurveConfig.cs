/*
 * Holds curve display settings. ECAMCurveConfigs is a list of per-curve ECAMCurveConfig entries,
 * plus a color palette built when the list is constructed. Each entry records whether its curve is
 * shown, its color as a string, the display axis it is drawn on and a link to the debug curve item
 * it configures. The palette and the list-level properties stay out of XML output.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Drawing;


namespace ECAM.Data
{
    public class ECAMCurveConfigs : List<ECAMCurveConfig>
    {
        /// <summary>
        /// The palette is filled once in the constructor and cannot be reassigned afterwards
        /// because the field is readonly.
        /// </summary>
        private readonly List<Color> ColorsDic;

        [XmlIgnore()]
        internal int Version
        {
            get
            {
                return 0;
            }
        }

        [XmlIgnore()]
        internal bool ShowXAxis
        {
            get
            {
                return true;
            }
        }

        [XmlIgnore()]
        internal bool IsEnabled
        {
            get
            {
                return true;
            }
        }

        internal List<ECAMDisplayAxis> GetDisplayAxes()
        {
            return null;
        }

        internal List<int> GetAxisIndices(ECAMDisplayAxis axis)
        {
            return null;
        }

        internal Color GetDefaultColor()
        {
            return Color.Empty;
        }

        internal ECAMCurveConfig CreateCurveConfig(ECAMCurveConfig sourceConfig, int sourceIndex, int targetIndex)
        {
            return null;
        }

        internal ECAMCurveConfigs Clone()
        {
            return null;
        }

        public ECAMCurveConfigs()
        {
            // The list holds 29 colors, starting with Black. Reordering or removing entries
            // changes which color each position maps to.
            ColorsDic = new List<Color>() { Color.Black, Color.Violet, Color.DarkGoldenrod, Color.Chocolate, Color.CadetBlue, Color.Purple, Color.Olive, Color.Teal, Color.Tomato, Color.Lime
, Color.Silver, Color.YellowGreen, Color.Orange, Color.SaddleBrown, Color.DarkMagenta, Color.DarkCyan, Color.DarkSlateGray, Color.Plum
,  Color.DarkKhaki, Color.Lavender, Color.LightCyan, Color.Salmon, Color.Indigo, Color.DarkOliveGreen, Color.DarkSeaGreen, Color.DarkGreen, Color.Sienna, Color.DodgerBlue, Color.YellowGreen};

        }

        internal void Reset()
        {
        }

        private ECAMCurveConfig FindCurveConfig(string curveKey)
        {
            return null;
        }
    }
    public class ECAMCurveConfig
    {
        /// <summary>
        /// NonSerialized keeps the linked item out of binary formatter output. BackColor holds the
        /// color as text rather than as a Color value.
        /// </summary>
        [NonSerialized()]
        public DebugCurveItem Target;
        public string BackColor;
        public bool IsShow;
        public ECAMDisplayAxis AxisName;

        internal void Refresh()
        {
        }

        internal ECAMCurveConfig Clone()
        {
            return null;
        }

        internal static ECAMCurveConfig CreateDefault()
        {
            return null;
        }

        internal static ECAMCurveConfig CreateHidden()
        {
            return null;
        }

        internal static ECAMCurveConfig CreateVisible()
        {
            return null;
        }
    }

}
