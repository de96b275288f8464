using System;
using System.Collections.Generic;

namespace ECAM.Data
{
    public partial class ECAMPoint
    {
        /// <summary>
        /// Number of segments an easy cam point holds (length of the EasyT arrays).
        /// </summary>
        public const int EasyCamCountsMax = 8;
    }

    public partial class ECAMTable
    {
        /// <summary>
        /// Cycle length of the master axis; BuildPointPairs stops once the points span it.
        /// </summary>
        public double Xp;

        /// <summary>
        /// The point a cleared table starts from: master position i, slave position 0, 5th order polynom.
        /// </summary>
        internal ECAMPoint GetBasicPoint(int i)
        {
            return new ECAMPoint { Pos = new DPoint(i, 0), CurveType = CamCurveType.Polynom5 };
        }

        /// <summary>
        /// Keeps the limits in the table's configuration and holds every point's Acc and Jerk within them.
        /// </summary>
        internal void Transition(double maxAcc, double maxJerk)
        {
            if (CAMConfig == null) CAMConfig = new ECAMConfigData();
            CAMConfig.MaxAcc = maxAcc;
            CAMConfig.MaxJerk = maxJerk;
            foreach (var p in PointList ?? new List<ECAMPoint>())
            {
                p.Acc = Math.Max(-maxAcc, Math.Min(maxAcc, p.Acc));
                p.Jerk = Math.Max(-maxJerk, Math.Min(maxJerk, p.Jerk));
            }
        }
    }
}
