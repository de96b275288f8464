/*
 * A numbered group of register runs, each given by start, step and entry count. LoadGroups builds
 * a list of such groups from a list of RegBlock and a table count.
 */
using System.Collections.Generic;
using RegModels;

namespace RegGroups
{
    internal class RegGroup
        {
            internal struct RegGroupEntry
            {
                public int Start;
                public int Step;
                public int EntryCount;
            }

            public int GroupId;
            public List<RegGroupEntry> Entries;

            public static List<RegGroup> LoadGroups(List<RegBlock> waterfallRstList, int tableCount)
            {
                return null;
            }
        }
}
