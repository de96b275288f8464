/*
 * Groups one curve configuration with two ZedGraph point lists, primary and secondary, in a
 * struct, so assignment copies the three references, not the lists themselves.
 */
using System.Collections.Generic;
using ZedGraph;
using ECAM.Data;

internal struct CurveBundle
{
    internal ECAMCurveConfig Config;
    internal PointPairList PrimaryPoints;
    internal PointPairList SecondaryPoints;

    internal static List<CurveBundle> BuildCurveList()
    {
        return null;
    }
}
