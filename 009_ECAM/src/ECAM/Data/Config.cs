/*
 * Enumerations for display axes, cam curve kinds, finish and flag modes, motion and register
 * kinds, and register data types; after each explicit value, the following members count up by
 * one.
 */
using System.Xml.Serialization;
using ECAM.Data;
using ECAM.ECAMDataTypes;
using EthercatParamsConfig;

namespace ECAM.Data
{
    public enum ECAMDisplayAxis
    {
        /// <summary>
        /// Numbering starts at 1, so default(ECAMDisplayAxis), which is 0, names no axis.
        /// </summary>
        Axis1 = 1,
        Axis2 = 2,
        Axis3 = 3,
    }

    public enum CamCurveType
    {
        /// <summary>
        /// Also starts at 1; the members after it run 2 to 15, ending with AdaptiveSmoothIng1.
        /// </summary>
        Polynom3 = 1,
        Polynom5,
        Parabola,
        Linear_line,
        Sinusline,
        Bestehorn,
        ModifiedSinusline,
        ModifiedTrapezoid,
        Constant,
        ModifiedEqualVelocity,
        DoubleHarmonic,
        ReverseDoubleHarmonic,
        SpeedTCurve,
        AdaptiveSmoothIng0,
        AdaptiveSmoothIng1,
        
        /// <summary>
        /// Restarts at 50, so EccentricSyncBackCurve is 51 and AntiReverse is 53.
        /// </summary>
        EasyTCurve = 50,
        EccentricSyncBackCurve,
        EccentricSyncPreCurve,
        AntiReverse,
        UserDefine = 100,

        /// <summary>
        /// Kinds of the derived curves read by ECAMTable.BuildPointPairs; kept clear of the codes above.
        /// </summary>
        Velo = 200,
        Acc,
        Jerk,
        Pace,
        Rheo,
        RheoInverse,
        JumpTrigger,
    }

    public enum FinishType
    {
        Position = 0,
        Time,
    }

    public enum CamFlagType
    {
        None = 0,
        MOnFlag,
        XOnFlag,

        /// <summary>
        /// Each absolute flag is its plain counterpart plus 3, e.g. AbsoluteXOnFlag 5 against
        /// XOnFlag 2.
        /// </summary>
        AbsoluteNone = 3,
        AbsoluteMOnFlag,
        AbsoluteXOnFlag,
    }

    public enum MotionType
    {
        NA = 0,
        ON,
        OFF,
        LDI,
    }

    public enum RegisterType
    {
        M = 0,
        Y,
    }

    public enum ECAMRegDataType
    {
        BIT = 0,
        INT16,
        UINT16,
        INT32,
        UINT32,
        FLOAT,
        INT64,
        UINT64,
        DOUBLE,
    }
}
