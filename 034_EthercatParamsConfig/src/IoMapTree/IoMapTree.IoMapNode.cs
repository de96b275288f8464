/*
 * Tree nodes for IO map parameters: each node holds one IOMapParam together with a name, a parent
 * link and a child list. FromParams takes an IOMapParams collection and returns a node list.
 * LinkChildren takes such a list and LinkNode a single node. The static constructor creates one
 * HandlerRegistry, which all nodes share.
 */
using EthercatParamsConfig.DeviceLibrary;
using Registry;
using EscRegisterModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace IoMapTree
{
    partial class IoMapNode
    {
        private static HandlerRegistry handlerRegistry;

        internal EthercatParamsConfig.IOMapParam Param;

        internal string Name;
        internal IoMapNode Parent;

        internal List<IoMapNode> Children;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<IoMapNode> FromParams(EthercatParamsConfig.IOMapParams ioParams)
        {
            // Returns null for any input.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LinkChildren(List<IoMapNode> nodes)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void LinkNode(IoMapNode node)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        static IoMapNode()
        {
            // Created once per application domain, before any IoMapNode member is first used.
            handlerRegistry = new HandlerRegistry();
        }
    }
}
