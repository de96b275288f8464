/*
 * Two internal static methods: one takes a list of project workspaces and returns a string, and
 * the other takes nothing and returns a string array.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Utilities
{
    internal class ListHelper
    {
        internal static string JoinEntries(List<MachineControl.Workspace.ProjectWorkspace> varList)
        {
            return null;
        }

        internal static string[] GetNames()
        {
            return null;
        }
    }
}
