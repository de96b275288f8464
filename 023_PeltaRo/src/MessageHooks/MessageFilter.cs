/*
 * Exposes a static method that takes a window message by value and a callback taking a bool. It
 * also declares two structs, each with three unsigned 32-bit fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MessageHooks
{
    internal class MessageFilter
    {
        /// <summary>
        /// Sequential layout keeps Major, Minor and Build in declared order, 12 bytes in all, when
        /// the struct is marshaled to native code.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        protected struct VersionInfo
        {
            public UInt32 Major;
            public UInt32 Minor;
            public UInt32 Build;
        }

        public static bool ProcessMessage(Message m, Action<bool> onMouseMove)
        {
            return true;
        }

        private struct Metrics
        {
            public UInt32 Low;
            public UInt32 Mid;
            public UInt32 High;
        }

    }
}
