/*
 * IoMapNode gives each node a DisplayName string and has static helpers. BuildTree takes an
 * IOMapParams list and returns a list of nodes, and ResolveLinks and ResolveLink take nodes. A
 * single ModuleRegistry instance is created for the type and shared by every node.
 */
using EthercatParamsConfigV2;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace IoMapTree
{
    internal partial class IoMapNode
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<IoMapNode> BuildTree(IOMapParams ioMapParams)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResolveLinks(List<IoMapNode> nodes)
        {
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ResolveLink(IoMapNode node)
        {
            return;
        }

        private static EditSessions.ModuleRegistry registry = new EditSessions.ModuleRegistry();

        internal string DisplayName;
    }
}
