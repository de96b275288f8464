using System.Collections.Generic;
using System.Linq;
using PeltaRo.XDPLC.Plugins.Utility;

namespace OjnSe33hv2nEKd8pFmL
{
    /// <summary>
    /// A family of system registers: keeps the register names the comment catalogue gives it, answers
    /// IsMatch for them, and serves them to the register monitor (IRegComm), keeping the monitored values.
    /// </summary>
    internal class RegCommentBase : IRegComm
    {
        private readonly List<string> regNames = new List<string>();
        private readonly Dictionary<string, int> nextIndex = new Dictionary<string, int>();
        private readonly Dictionary<string, string> moniValues = new Dictionary<string, string>();

        public bool IsMonitor { get; set; }

        public virtual bool IsMatch(string name)
        {
            return regNames.Contains(name);
        }

        /// <summary>The next element number of the register pattern fmt (0, 1, 2...).</summary>
        internal int NextIndex(string fmt)
        {
            nextIndex.TryGetValue(fmt, out int n);
            nextIndex[fmt] = n + 1;
            return n;
        }

        internal void AddReg(string name)
        {
            if (!regNames.Contains(name))
                regNames.Add(name);
        }

        internal string GetMoniValue(string name)
        {
            moniValues.TryGetValue(name, out string v);
            return v;
        }

        public virtual List<RegMonitorInfo> GatherRegs()
        {
            return regNames.Select(n => new RegMonitorInfo { RegName = n, WordCount = 1 }).ToList();
        }

        public virtual void PutMoniVals(List<RegMonitorInfo> vals)
        {
            foreach (var v in vals)
            {
                if (IsMatch(v.RegName))
                    moniValues[v.RegName] = v.MoniValue;
            }
        }
    }
}
