/*
 * Groups static lookups that take a payload serializer or an AxisConfigReader together with a list
 * of SingleAxisConfigInfo. Each nested matcher class exposes one bool method over a single
 * SingleAxisConfigInfo, the shape of a Predicate<SingleAxisConfigInfo> for list searches.
 */
using System.Collections.Generic;
using AxisConfiguration.AxisCfg;

namespace PdoIndexLookup
{
    struct PdoIndexFinder
    {
        internal static DataSystem.Common.StreamFile.IndexPointer FindIndexPointer(
            Serialization.PayloadSerializer serializer,
            System.Collections.Generic.List<AxisConfiguration.AxisCfg.SingleAxisConfigInfo> axisConfigs) { return null; }

        internal static bool MatchSingleAxis(AxisDataAdapters.AxisConfigReader reader, System.Collections.Generic.List<AxisConfiguration.AxisCfg.SingleAxisConfigInfo> axisConfigs) { return true; }

        sealed private class SingleAxisMatcherA
        {
            public bool MatchFirstAxis(SingleAxisConfigInfo s) { return true; }
        }

        sealed private class SingleAxisMatcherB
        {
            public bool MatchSecondAxis(SingleAxisConfigInfo s) { return true; }
        }
    }
}
