/*
 * Holds serial-port settings for one table entry as five public byte arrays. Timeout, retry count,
 * flag count, mode and index are reached only through get and set methods: each get returns 0 and
 * each set discards its argument.
 */
using System;
using System.Runtime.CompilerServices;
using log4net;
using System.Xml.Serialization;
using System.Windows.Forms;
using Support.InstInfoNS;
using RegisterDefinitions;
using System.Timers;
using PeltaRo.App.WinForms;
using PeltaRo.App.Common;
using PeltaRo.XDPLC.Plugins.Utility;




namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// In this struct a copy duplicates the array references, so the copy and its source share the
    /// same five arrays until a field is reassigned.
    /// </summary>
    [Serializable]
    public struct ComPortTblStruct
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int GetTimeoutMs()
        {
            return 0;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetTimeoutMs(int value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int GetRetryCount()
        {
            return 0;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetRetryCount(int value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int GetFlagCount()
        {
            return 0;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetFlagCount(int value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int GetMode()
        {
            return 0;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetMode(int value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int GetIndex()
        {
            return 0;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetIndex(int value)
        {
        }

        public byte[] BaudRate;

        public byte[] Parity;

        public byte[] DataBits;

        public byte[] StopBits;

        public byte[] SendTimeDelay;

        /// <summary>
        /// Static, so it is shared by every instance and left out of each instance's serialized
        /// data. It lists ten rates in ascending order, from 300 to 115200.
        /// </summary>
        private static int[] BaudRateValues = new int[] { 300, 600, 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };

        /// <summary>
        /// The body is empty, so a call leaves every field as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void Reset()
        {
        }
    }
}
