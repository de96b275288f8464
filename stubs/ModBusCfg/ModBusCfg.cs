// Stand-in for the device behind the X-Net configuration tool's (038) Modbus link: keeps the configuration blocks written per block type and channel in memory and gives them back.
using System;
using System.Collections.Generic;

namespace ObteLio
{
    /// <summary>
    /// The Modbus channel to the device: configuration blocks read and written with the same layout
    /// as over X-Net ([status, data...]); the device's blocks are kept as written.
    /// </summary>
    public static class ModBusCfg
    {
        public static bool UseModBus;
        static readonly Dictionary<int, byte[]> blocks = new Dictionary<int, byte[]>();

        public static byte[] ModBusReadCfg(byte type, byte chan)
        {
            var reply = new byte[65530];
            byte[] data;
            if (blocks.TryGetValue((type << 8) | chan, out data))
                Array.Copy(data, 0, reply, 1, data.Length);
            return reply;
        }

        public static bool ModBusWirteCfg(byte type, byte chan, byte[] data, int len)
        {
            if (data == null || len > data.Length) return false;
            var copy = new byte[len];
            Array.Copy(data, copy, len);
            blocks[(type << 8) | chan] = copy;
            return true;
        }
    }
}
