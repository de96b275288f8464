/*
 * A register node with a name, info text, a ushort index and a list of RegisterField entries.
 * Expand takes an Entry, a start and a depth and returns a node list. ExpandInto takes the same
 * arguments plus an output list, and CreateNode returns a single node.
 */
using EthercatParamsConfig.Common;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace RegisterNodeModel
{
    class RegisterNode
    {
        public string Name;

        public string Info;

        /// <summary>
        /// ushort, so an index can only be 0 to 65535.
        /// </summary>
        public ushort Index;

        public List<RegisterFieldModel.RegisterField> Fields;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RegisterNode()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RegisterNode(string name, string info)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RegisterNode(string name, string info, ushort index, List<RegisterFieldModel.RegisterField> fields)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<RegisterNode> Expand(Entry entry, int start, int depth)
        {
            // Returns null for any entry, start and depth.
            return null;
        }

        /// <summary>
        /// Takes the output list as a parameter and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExpandInto(Entry entry, int start, List<RegisterNode> nodes, int depth)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private RegisterNode CreateNode(Entry entry, int start, int depth)
        {
            // Returns null for every input.
            return null;
        }
    }
}
