/*
 * Defines the data carried by each cam point and tappet, plus colour bookkeeping for tables drawn
 * together. ECAMPoint holds position, curve type, motion values and per-point options, with
 * constructors that place a new point relative to existing ones and a Duplicate that copies it for
 * separate editing. TappetData exposes two text labels through properties and an int indexer,
 * CommentaryInfo packs a comment into bytes, and ECAMRtTables hands out the first palette colour
 * no table is using.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZedGraph;
using EthercatParamsConfig;
using System.Drawing;
using System.Windows.Forms;

using ECAM.Help;

namespace ECAM.Data
{
    /// <summary>
    /// Mutable value type: since ECAMPoint.Pos is a field, Pos.X = value changes the point in
    /// place.
    /// </summary>
    public struct DPoint
    {
        public double X;
        public double Y;

        public DPoint(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }
        public DPoint(PointPair p)
        {
            this.X = p.X;
            this.Y = p.Y;
        }
    }

    public partial class ECAMPoint
    {

        public DPoint Pos;
        public CamCurveType CurveType;

        public double Velo;
        public double Acc;
        public double Jerk;
        public double Pace;

        public bool EditVelo;
        public bool EditAcc;

        public CamFlagType FlagType;

        public UInt16 FlagId;
        public uint FlagAddr;
        public Int16 PeriodCnt;
        public UInt16 PeriodId;

        public string Commentary;

        #region
        /// <summary>
        /// 电子偏心相关参数
        /// </summary>
        public double EccRadius;
        public double Theta;
        public double ECCRatio;
        #endregion

        #region
        /// <summary>
        /// Easy
        /// </summary>
        public double[] EasyT_AccDecRatio = Enumerable.Repeat(0.0, EasyCamCountsMax).ToArray();
        /// <summary>
        /// Every constructor runs these initializers, so each new point gets its own zero-filled
        /// arrays of EasyCamCountsMax entries.
        /// </summary>
        public double[] EasyT_SpeedRatio = Enumerable.Repeat(0.0, EasyCamCountsMax).ToArray();
        public bool[] EasyTFlag = Enumerable.Repeat(false, EasyCamCountsMax).ToArray();

        #endregion

        #region

        /// <summary>
        /// 防反转参数
        /// </summary>
        public double AntiRevVelMin;
        public UInt16 AntiRevType;
        #endregion


        public ECAMPoint()
        {
        }

        /// <summary>
        /// The Easy arrays are copied, so the clone and the original each edit their own
        /// EasyT_AccDecRatio, EasyT_SpeedRatio and EasyTFlag arrays.
        /// </summary>
        internal ECAMPoint Duplicate()
        {
            // MemberwiseClone copies value fields and Pos by value but leaves the arrays shared
            // until they are replaced below; ?. keeps a null array null.
            ECAMPoint ret = (ECAMPoint)this.MemberwiseClone();
            ret.FlagAddr = this.FlagAddr;
            ret.EasyT_AccDecRatio = (double[])this.EasyT_AccDecRatio?.Clone();
            ret.EasyT_SpeedRatio = (double[])this.EasyT_SpeedRatio?.Clone();
            ret.EasyTFlag = (bool[])this.EasyTFlag?.Clone();
            return ret;
        }


        internal ECAMPoint(ECAMPoint last, ECAMPoint llast)
        {
            // Extrapolates one step past last along the line from llast, e.g. llast X 10 and last
            // X 20 give X 30; other fields keep their defaults.
            this.Pos.X = 2 * last.Pos.X - llast.Pos.X;
            this.Pos.Y = 2 * last.Pos.Y - llast.Pos.Y;
        }

        internal ECAMPoint(ECAMPoint before, ECAMPoint after, bool insertMode)
        {
            // Midpoint of before and after, e.g. X 10 and 20 give 15; other fields keep their
            // defaults.
            this.Pos.X = 0.5 * (before.Pos.X + after.Pos.X);
            this.Pos.Y = 0.5 * (before.Pos.Y + after.Pos.Y);
        }

        internal ECAMPoint(ECAMPoint last)
        {
            // Copies only the position; curve type, motion values and flags start at their
            // defaults.
            this.Pos.X = last.Pos.X;
            this.Pos.Y = last.Pos.Y;
        }




        /// <summary>
        /// Index 0 and 1 map to X and Y, 2 to 4 to Velo, Acc and Jerk; any other index throws
        /// IndexOutOfRangeException on both get and set.
        /// </summary>
        internal double this[int index]
        {
            get
            {
                double ret = 0;

                switch (index)
                {
                    case 0: ret = Pos.X; break;
                    case 1: ret = Pos.Y; break;

                    case 2: ret = Velo; break;
                    case 3: ret = Acc; break;
                    case 4: ret = Jerk; break;

                    default: throw new IndexOutOfRangeException();
                }
                return ret;
            }
            set
            {
                switch (index)
                {
                    case 0: Pos.X = value; break;
                    case 1: Pos.Y = value; break;

                    case 2: this.Velo = value; break;
                    case 3: this.Acc = value; break;
                    case 4: this.Jerk = value; break;

                    default: throw new IndexOutOfRangeException();
                }
            }

        }


    }

    public struct CommentaryInfo
    {
        public UInt16 PrimeIndex;
        public UInt16 SubIndex;
        public string Comment;

        internal byte[] Serialize()
        {
            var lst = new List<byte>();
            // BitConverter writes each index as two bytes in the machine's byte order, ahead of
            // the comment bytes from FuncLib.GetBytes called with 60.
            lst.AddRange(BitConverter.GetBytes(PrimeIndex));
            lst.AddRange(BitConverter.GetBytes(SubIndex));
            lst.AddRange(FuncLib.GetBytes(Comment, 60));

            return lst.ToArray();
        }
    }

    public class TappetData
    {
        public UInt16 Number;
        public RegisterType RegType;
        public UInt32 RegNo;
        public double PositionS;
        public double PositionE;
        public double TimeE;

        public double CompTimeS;
        public double CompTimeE;

        public FinishType Type;

        public MotionType PositiveActS;
        public MotionType PositiveActE;
        public MotionType NegativeActS;
        public MotionType NegativeActE;

        private string _name1;
        private string _name2;

        /// <summary>
        /// Tag, Summary and the indexer share two fields: Tag and index 1 use _name1, Summary and
        /// any other index use _name2.
        /// </summary>
        internal string Tag
        {
            get => _name1;
            set => _name1 = value;
        }

        internal string Summary
        {
            get => _name2;
        }

        internal string this[int index]
        {
            get
            {
                return index == 1 ? _name1 : _name2;
            }
            set
            {
                if (index == 1)
                {
                    _name1 = value;
                    Tag = _name1;
                }
                else
                {
                    _name2 = value;
                }
            }
        }

        public TappetData()
        {

        }


        public TappetData(UInt16 num)
        {
            this.Number = num;
        }



        internal void ApplyLabel(string label)
        {
            _name1 = label;
            Tag = _name1;
        }

        internal void ApplyDescription(string description)
        {
            _name2 = description;
        }




    }





    public class ECAMRtTables
    {
        readonly List<Color> table_colors = new List<Color>
        {
            Color.FromKnownColor(KnownColor.DarkRed),
            Color.FromKnownColor(KnownColor.Red),
            Color.FromKnownColor(KnownColor.DarkOrange),
            Color.FromKnownColor(KnownColor.Yellow),
            Color.FromKnownColor(KnownColor.DarkGreen),
            Color.FromKnownColor(KnownColor.GreenYellow),
            Color.FromKnownColor(KnownColor.DarkCyan),

            Color.FromKnownColor(KnownColor.Cyan),
            Color.FromKnownColor(KnownColor.DarkSlateBlue),
            Color.FromKnownColor(KnownColor.Blue),
            Color.FromKnownColor(KnownColor.DarkBlue),
            Color.FromKnownColor(KnownColor.DarkMagenta),
            Color.FromKnownColor(KnownColor.DeepPink),
            
            Color.FromKnownColor(KnownColor.Orange),
            Color.FromKnownColor(KnownColor.LightBlue),
            
            Color.FromKnownColor(KnownColor.Violet),
            Color.FromKnownColor(KnownColor.Tomato)
        };

        public List<ECAMRtTable> Tables = new List<ECAMRtTable>();



        internal Color NextColor()
        {
            // Picks the first palette colour whose ARGB value, as a decimal string, equals no
            // table's Color, so a table's Color must be stored in that ToArgb().ToString() form to
            // count as taken. With DarkRed and Red taken it returns DarkOrange.
            Color tableColor = table_colors.Find(delegate(Color obj)
            {
                return Tables.Count(a => a.Color == obj.ToArgb().ToString()) == 0;
            });

            // With all 17 colours taken, Find returns default(Color), which is empty, so Black is
            // returned and may repeat.
            if(tableColor.IsEmpty)
            {
                return Color.Black;
            }

            return tableColor;
        }








    }

    public class ECAMRtTable
    {
        public ECAMTable ecamTable;
        public bool Visiable;
        /// <summary>
        /// Compared by NextColor as the decimal string of Color.ToArgb.
        /// </summary>
        public string Color;
        public bool Active;


    }


}
