/*
 * Builds a list of RegisterNode objects, exposed through Registers, from ESC register Entry
 * records. It reads those records from a static list shared by every builder. The static
 * constructor creates that list empty. ResetState is static, while Build, Populate and the line
 * helpers work on one builder instance.
 */
using RegisterNodeModel;
using EthercatParamsConfig.Common;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace EscRegisterModel
{
    class EscRegisterBuilder
    {
        private int position;
        private int level;

        /// <summary>
        /// Public and null until assigned, since nothing shown here creates it.
        /// </summary>
        public List<RegisterNode> Registers;

        /// <summary>
        /// Static, so every builder instance reads and changes the same list. It starts empty, not
        /// null.
        /// </summary>
        private static List<Entry> entries;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetState()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Build()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Populate()
        {
        }

        /// <summary>
        /// index is passed by ref, so any advance made here is seen by the caller after return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CollectChildren(ref int index, List<Entry> source)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string FormatLine(string text, int depth)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int ParseLevel(string line)
        {
            // Returns 0 for any line, including null.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetHeadLength()
        {
            // Returns 0 on every call.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessLine(string line)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static EscRegisterBuilder()
        {
            entries = new List<Entry>();
        }
    }
}
