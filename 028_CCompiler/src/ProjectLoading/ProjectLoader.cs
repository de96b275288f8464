/*
 * Holds project descriptions and static entry points for loading projects and building a
 * dependency map. TryLoadProjects always hands back a new, empty list and an empty error string,
 * and returns true.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using static CCompiler.Common.Hardware;
using CCompiler.File;
using CCompiler.RuleCheck;

namespace ProjectLoading
{
    internal class ProjectLoader
    {
        public class ProjectInfo
        {
            /// <summary>
            /// Files and Dependencies start as empty lists, so callers can add entries without a
            /// null check.
            /// </summary>
            public string Name;
            public List<string> Files = new List<string>();
            public List<string> Dependencies = new List<string>();
        }

        public static Dictionary<string, List<string>> GetDependencyMap(List<ProjectInfo> projects)
        {
            return null;
        }

        // 如果失败则返回相应错误代码
        public static bool TryLoadProjects(CPUType itype, List<string> instructions, out List<ProjectInfo> threadRes, out string errRes)
        {
            threadRes = new List<ProjectInfo>();
            errRes = "";

            return true;
        }
    }
}
