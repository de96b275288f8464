using System.Collections.Generic;

namespace PluginTree
{
    internal static class PluginTreeBuilder
    {
        private static readonly List<string> nodes = new List<string>();

        /// <summary>
        /// Empties the plug-in tree before the modules are loaded again.
        /// </summary>
        public static void Reset()
        {
            nodes.Clear();
        }
    }
}
