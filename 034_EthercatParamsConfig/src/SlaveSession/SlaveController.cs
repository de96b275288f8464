using System.Collections.Generic;
using SlaveDeviceTypes;

namespace SlaveSession
{
    /// <summary>
    /// Holds a public list of SlaveDevice objects and two integer counters per instance. A list of
    /// Entry objects is shared by every instance. It offers instance start and stop operations, a
    /// static initializer, helpers that format and parse text, a slave count and a static reset for
    /// one slave.
    /// </summary>
    class SlaveController
    {
        int counter;
        int position;
        public List<SlaveDevice> Slaves;
        /// <summary>
        /// As a static field, this list is created once for the type, before first use. Every
        /// SlaveController instance, and the static methods, share that same list.
        /// </summary>
        static List<EthercatParamsConfig.Entry> entries = new List<EthercatParamsConfig.Entry>();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Start()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Stop()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void CollectEntries(ref int index, List<EthercatParamsConfig.Entry> target)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        string FormatValue(string text, int width)
        {
            return default(string);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        int ParseValue(string text)
        {
            return default(int);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        int CountSlaves()
        {
            return default(int);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void Log(string message)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SlaveController()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void ResetSlave(SlaveDevice slave)
        {
        }
    }
}
