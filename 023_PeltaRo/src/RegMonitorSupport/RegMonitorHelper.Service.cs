using System.Collections.Generic;
using System.Linq;
using PeltaRo.XDPLC.Plugins.Utility;

namespace RegMonitorSupport
{
    partial class RegMonitorHelper
    {
        /// <summary>The registers of entryList, each with its value formatted in decimal.</summary>
        private static List<RegFilterItem> Filter()
        {
            return entryList.Select(e => new RegFilterItem
            {
                Key = e.Pattern,
                Value = e.FormatPattern(10),
                IsEnabled = true,
                Rank = e.Priority,
                Description = e.Source.ToString()
            }).ToList();
        }

        internal partial class RegCommService
        {
            /// <summary>The registers of entryList, by their pattern.</summary>
            public List<RegMonitorInfo> GatherRegs()
            {
                return entryList.Select(e => new RegMonitorInfo { RegName = e.Pattern, WordCount = 1 }).ToList();
            }

            /// <summary>Keeps the monitored values of the gathered registers.</summary>
            public void PutMoniVals(List<RegMonitorInfo> vals)
            {
                var names = new HashSet<string>(entryList.Select(e => e.Pattern));
                data = vals.Where(v => names.Contains(v.RegName)).ToList();
            }
        }
    }
}
