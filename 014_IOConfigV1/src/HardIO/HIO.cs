using System;
using Interface.Communication;

namespace HardIO
{
    /// <summary>
    /// Live I/O of the connected PLC: each getter reads `count` channels from `start`, one register
    /// word per channel, through the PLC link (Comm) at the channel type's register base.
    /// </summary>
    public static class HIO
    {
        public static IComm Comm;
        public static uint DIBase = 0x0000, DOBase = 0x0100, AIBase = 0x0200, AOBase = 0x0300;

        public static Func<int, int, short[]> DI_Getter = (s, n) => Read(DIBase, s, n);
        public static Func<int, int, short[]> DO_Getter = (s, n) => Read(DOBase, s, n);
        public static Func<int, int, short[]> AI_Getter = (s, n) => Read(AIBase, s, n);
        public static Func<int, int, short[]> AO_Getter = (s, n) => Read(AOBase, s, n);

        /// <summary>Channels that cannot be read (no link, read refused) stay 0.</summary>
        static short[] Read(uint baseAddr, int start, int count)
        {
            var v = new short[Math.Max(0, count)];
            for (int i = 0; i < v.Length; i++)
                if (Comm != null && Comm.ReadReg(baseAddr + (uint)(start + i), out ushort w))
                    v[i] = (short)w;
            return v;
        }
    }
}
