/*
 * PouImporter handles importing POUs from source text, with ImportPous as the public entry and
 * TryImportSource and TryParseLines as private steps. Each of these returns true with a null
 * message. The static IsImporting flag and cpuFilter predicate are shared by every instance, and
 * MatchesCpu accepts every CPU entry.
 */
using System;
using System.Collections.Generic;
using Libraries;
using MachineControl.Workspace;
using Support.POUInfoNS;

namespace PouEditor
{
    class PouImporter
    {

        /// <summary>
        /// IsImporting is static, so it is one flag for all instances, and no method here sets it.
        /// </summary>
        internal static bool IsImporting;
        private List<VarDataInfo> varDataList;
        private static Predicate<CpuInfoEntry> cpuFilter;

        private bool TryImportSource(ProjectWorkspace mainform, string sourcePath, string pouName, string content, int startLine, out string msg)
        {
            msg = null;
            return true;
        }

        private bool TryParseLines(List<string> lines, string pouName, int startLine, out string msg)
        {
            msg = null;
            return true;
        }

        public bool ImportPous(ProjectWorkspace mainform, List<POUInfo> pous, string content, List<string> lines, string ppath, out string msg)
        {
            msg = null;
            return true;
        }

        private void AddMessage(int index, ProjectMessageKinds.DataKind kind, string text)
        {
        }

        /// <summary>
        /// This matches the Predicate&lt;CpuInfoEntry&gt; signature of cpuFilter and returns true
        /// for every entry, so nothing is filtered out.
        /// </summary>
        private static bool MatchesCpu(CpuInfoEntry entry)
        {
            return true;
        }
    }
}
