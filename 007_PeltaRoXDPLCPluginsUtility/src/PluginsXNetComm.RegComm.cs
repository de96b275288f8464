using System;
using XNetSocketClient;

namespace PeltaRo.XDPLC.Plugins.Utility
{
    /// <summary>
    /// Register access for the config modules (Interface.Communication.IComm) over the same X-Net
    /// link: addresses are D registers; a 32-bit value takes two, low word first.
    /// </summary>
    public partial class PluginsXNetComm : Interface.Communication.IComm
    {
        public bool ReadReg(uint addr, out uint val)
        {
            short[] buf = new short[2];
            bool ok = TryRegs(() => Read(PLCRegType.D, (int)addr, buf));
            val = ok ? (uint)(ushort)buf[0] | (uint)(ushort)buf[1] << 16 : 0;
            return ok;
        }

        public bool ReadReg(uint addr, out ushort val)
        {
            short[] buf = new short[1];
            bool ok = TryRegs(() => Read(PLCRegType.D, (int)addr, buf));
            val = ok ? (ushort)buf[0] : (ushort)0;
            return ok;
        }

        public bool WriteReg(uint addr, uint val)
        {
            return TryRegs(() => Write(PLCRegType.D, (int)addr, new short[] { (short)val, (short)(val >> 16) }));
        }

        public bool WriteReg(uint addr, ushort val)
        {
            return TryRegs(() => Write(PLCRegType.D, (int)addr, new short[] { (short)val }));
        }

        /// <summary>
        /// A failed exchange (no link, refused request) gives false instead of an exception.
        /// </summary>
        static bool TryRegs(Action access)
        {
            try
            {
                access();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
