/*
 * Keeps one cam table's identity, configuration, point list and tappet list, and turns the points
 * into chart data. BuildPointPairs walks the PointList of a table and derives four ZedGraph series
 * by comparing each point with the one before it. Clone and CopyFrom give a table its own copies
 * of the points and configuration. GetId picks the lowest free tappet number, and
 * CheckPeriodTypeRight checks the PeriodId of points picked by their X position.
 */
using ECAM.Data;
using EthercatParamsConfig;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZedGraph;


namespace ECAM.Data
{
    public partial class ECAMTable
    {

        public UInt16 CAMID;

        public string CAMName;


        public ECAMConfigData CAMConfig;

        public List<ECAMPoint> PointList;

        public List<TappetData> TappetList;

        /// <summary>
        /// Scans upward from 0 and returns the first number no tappet uses, so gaps are refilled:
        /// with numbers 0, 1 and 3 in use it returns 2.
        /// </summary>
        internal UInt16 GetId()
        {
            for (ushort i = 0; true; i++)
            {
                if (TappetList.Find(tmp => tmp.Number == i) == null)
                {
                    return i;
                }
            }

        }

        /// <summary>
        /// 由原始曲线获取速度、加速度、加速度变化率曲线的原始点
        /// </summary>
        /// <returns></returns>
        internal static List<PointPairList> BuildPointPairs(ECAMTable ecamTable)
        {
            // The loop runs up to 1000 points and stops at the end of PointList.
            var lenMax = 1000;//最多什么?1000

            List<PointPairList> ret = new List<PointPairList>();

            PointPairList list1 = new PointPairList();//速度
            PointPairList list2 = new PointPairList();//加速度
            PointPairList list3 = new PointPairList();//加速度变化率
            PointPairList list4 = new PointPairList();//RheoInverse混合曲线

            var PointList = ecamTable.PointList;

            for (int i = 0; i < lenMax; i++)
            {
                if (i >= PointList.Count) break;
                // value is not reset between the switches below, so a curve type with no case in a
                // later switch keeps the value set by the switch before it.
                double value = 0;

                //获取速度相关数据
                switch (PointList[i].CurveType)
                {
                    case CamCurveType.Velo:
                        value = PointList[i].Velo;
                        break;
                    case CamCurveType.Acc:
                    case CamCurveType.RheoInverse:
                    case CamCurveType.JumpTrigger:
                        value = PointList[i].Acc;
                        break;
                    case CamCurveType.Jerk:
                        value = PointList[i].Jerk;
                        break;
                    case CamCurveType.Pace:
                        value = PointList[i].Pace;
                        break;
                    default:
                        value = 0;
                        break;
                }

                list1.Add(i, value);


                //取加速度相关数据
                switch (PointList[i].CurveType)
                {
                    // RheoInverse and JumpTrigger have no case here, so they keep the Acc value
                    // from the velocity switch; Rheo and other unlisted types keep 0.
                    case CamCurveType.Velo:
                        value = 0;
                        if (i > 0)
                        {
                            // Slope of Velo over the X gap to the previous point, e.g. Velo 100 to
                            // 150 over X 0 to 10 gives 5; the first point has no predecessor and
                            // stays 0.
                            value = (PointList[i].Velo - PointList[i - 1].Velo) / (PointList[i].Pos.X - PointList[i - 1].Pos.X);
                        }
                        break;
                    case CamCurveType.Acc:
                        value = PointList[i].Acc;
                        break;
                    case CamCurveType.Jerk:
                        value = 0;
                        if (i > 0)
                            value = (PointList[i].Jerk - PointList[i - 1].Jerk) / (PointList[i].Pos.X - PointList[i - 1].Pos.X);
                        break;
                    case CamCurveType.Pace:
                        value = 0;
                        break;
                }

                list2.Add(i, value);


                //识别Rheo和反Rheo的加速度
                switch (PointList[i].CurveType)
                {
                    case CamCurveType.Rheo:
                        // A Rheo point right after a RheoInverse point takes its own Acc when both
                        // share one X position, and positive infinity when X differs; any other
                        // Rheo point gives 0.
                        if (i > 0 && PointList[i - 1].CurveType == CamCurveType.RheoInverse)
                            value = PointList[i].Pos.X == PointList[i - 1].Pos.X ? PointList[i].Acc : double.PositiveInfinity;
                        else
                            value = 0;
                        break;
                    case CamCurveType.RheoInverse:
                        value = PointList[i].Acc;
                        break;
                    default:
                        value = 0;
                        break;
                }

                list4.Add(i, value);

                //取Jerk相关数据
                switch (PointList[i].CurveType)
                {
                    case CamCurveType.Pace:
                        value = 0;
                        break;
                    default:
                        value = 0;
                        if (i > 0)
                        {
                            // Change in Acc over the X gap, e.g. Acc 2 to 8 over X 10 to 13 gives
                            // 2. Equal X positions make the double division yield infinity or NaN
                            // instead of throwing.
                            value = (PointList[i].Acc - PointList[i - 1].Acc) / (PointList[i].Pos.X - PointList[i - 1].Pos.X);
                        }
                        break;
                }

                list3.Add(i, value);

                //判断是否到达数组末尾
                if (i <= (ecamTable.PointList.Count - 1)) continue;

                try
                {
                    if ((ecamTable.PointList[i - 1].Pos.X - ecamTable.PointList[0].Pos.X) >= 3600.0 ||
                        (ecamTable.PointList[i - 1].Pos.X - ecamTable.PointList[0].Pos.X) >= ecamTable.Xp)
                        break;
                }
                catch { }

            }


            // Order is velocity, acceleration, jerk, Rheo mix; each pair's X is the point index i,
            // not Pos.X.
            ret.Add(list1);
            ret.Add(list2);
            ret.Add(list3);
            ret.Add(list4);

            return ret;
        }



        /// <summary>
        /// 清空g::ecamTable.PointList
        /// </summary>
        internal void Clear()
        {
            // Leaves one point built by GetBasicPoint(0) rather than an empty list; CAMConfig and
            // TappetList are untouched.
            this.PointList = new List<ECAMPoint>() { GetBasicPoint(0) };
        }

        /// <summary>
        /// Points go through Duplicate and the configuration through Clone, so edits to them don't
        /// reach the source; TappetList is a new list holding the same TappetData objects, so a
        /// tappet edit shows in both tables.
        /// </summary>
        internal ECAMTable Clone()
        {
            ECAMTable new_table = new ECAMTable();

            new_table.CAMID = this.CAMID;
            new_table.CAMName = this.CAMName;
            new_table.CAMConfig = this.CAMConfig.Clone();


            new_table.PointList = new List<ECAMPoint>();
            new_table.PointList = this.PointList.ConvertAll(p => p.Duplicate());

            new_table.TappetList = new List<TappetData>();
            new_table.TappetList = new List<TappetData>(this.TappetList);

            return new_table;
        }

        /// <summary>
        /// Same copy rules as Clone, but replaces this instance's lists, so references to the old
        /// lists keep the old contents.
        /// </summary>
        internal void CopyFrom(ECAMTable source)
        {
            CAMID = source.CAMID;
            CAMName = source.CAMName;
            CAMConfig = source.CAMConfig.Clone();

            PointList = new List<ECAMPoint>();
            PointList = source.PointList.ConvertAll(p => p.Duplicate());

            TappetList = new List<TappetData>();
            TappetList = new List<TappetData>(source.TappetList);
        }


        /// <summary>
        /// Passes both limits straight to Transition.
        /// </summary>
        internal void SetRange(double maxAcc, double maxJerk)
        {
            Transition(maxAcc, maxJerk);
        }

        internal bool CheckPeriodTypeRight(List<int> ids)
        {

            // Matches points whose X (indexer 0) equals an id, comparing the int as a double, so
            // only whole-number X positions can match.
            var defaultPointList = PointList.FindAll(ecampoint => ids.Exists(id => id == ecampoint[0]));

            // Returns false at the first matched point whose PeriodId is not one of the four
            // accepted values; true when all pass or nothing matched.
            foreach (var item in defaultPointList)
            {
                var nodeid = item.PeriodId;

                if (nodeid == 339 || nodeid == 540 || nodeid == 340 || nodeid == 341)
                    continue;


                return false;
            }

            return true;
        }


    }
}
