using System;
using System.Collections.Generic;
using System.Linq;
using PeltaRo.XDPLC.Plugins.Utility;

namespace RegisterCommentFamilies
{
    /// <summary>
    /// A family of system registers: keeps the register names the comment catalogue gives it, answers
    /// IsMatch for them, and serves them to the register monitor (IRegComm), keeping the monitored values.
    /// The state belongs to the comment type, not the instance: the catalogue fills its own instances and the
    /// register monitor (RegMonitorHelper.GatherMonitorInfo) gathers through new ones.
    /// </summary>
    internal class RegCommentBase : IRegComm
    {
        private sealed class Family
        {
            public readonly List<string> RegNames = new List<string>();
            public readonly Dictionary<string, int> NextIndex = new Dictionary<string, int>();
            public readonly Dictionary<string, string> MoniValues = new Dictionary<string, string>();
            public bool IsMonitor;
        }

        private static readonly Dictionary<Type, Family> families = new Dictionary<Type, Family>();

        private Family State
        {
            get
            {
                lock (families)
                {
                    if (!families.TryGetValue(GetType(), out Family f))
                        families[GetType()] = f = new Family();
                    return f;
                }
            }
        }

        public bool IsMonitor { get => State.IsMonitor; set => State.IsMonitor = value; }

        public virtual bool IsMatch(string name)
        {
            return State.RegNames.Contains(name);
        }

        /// <summary>The next element number of the register pattern fmt (0, 1, 2...).</summary>
        internal int NextIndex(string fmt)
        {
            State.NextIndex.TryGetValue(fmt, out int n);
            State.NextIndex[fmt] = n + 1;
            return n;
        }

        /// <summary>Element numbers start again at 0 (a new load of the catalogue).</summary>
        internal void RestartIndex()
        {
            State.NextIndex.Clear();
        }

        internal void AddReg(string name)
        {
            if (!State.RegNames.Contains(name))
                State.RegNames.Add(name);
        }

        internal string GetMoniValue(string name)
        {
            State.MoniValues.TryGetValue(name, out string v);
            return v;
        }

        public virtual List<RegMonitorInfo> GatherRegs()
        {
            return State.RegNames.Select(n => new RegMonitorInfo { RegName = n, WordCount = 1 }).ToList();
        }

        public virtual void PutMoniVals(List<RegMonitorInfo> vals)
        {
            foreach (var v in vals)
            {
                if (IsMatch(v.RegName))
                    State.MoniValues[v.RegName] = v.MoniValue;
            }
        }
    }
}
