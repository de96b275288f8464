using System;
using PeltaRo.XDPLC.Plugins.Utility;
using XNetSocketClient;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// The program's register and coil access for the parts' hook tables: a register name ("D100",
    /// "M8", "HD5") is parsed by the parts' own EthercatParamsConfig.CheckRules.ParseRegAddr, and the
    /// words go through the program's PLC link PluginEnv.PLCComm. A coil is one word (0 or 1); a
    /// 32-bit value takes two registers, low word first. A name that does not parse, or a failed
    /// exchange (no link, refused request), throws.
    /// As Interface.Communication.IComm it is the D register access of the config modules.
    /// </summary>
    public class PlcRegLink : Interface.Communication.IComm
    {
        public static readonly PlcRegLink Instance = new PlcRegLink();

        public static void Read(string reg, short[] buf)
        {
            PLCRegType type;
            int offset = Parse(reg, out type);
            Read(type, offset, buf);
        }

        public static void Write(string reg, short[] buf)
        {
            PLCRegType type;
            int offset = Parse(reg, out type);
            Write(type, offset, buf);
        }

        public static void Read(PLCRegType type, int offset, short[] buf)
        {
            PluginEnv.PLCComm.Read(type, offset, buf);
        }

        public static void Write(PLCRegType type, int offset, short[] buf)
        {
            PluginEnv.PLCComm.Write(type, offset, buf);
        }

        static int Parse(string reg, out PLCRegType type)
        {
            ushort regType, offset;
            if (reg == null || !EthercatParamsConfig.CheckRules.ParseRegAddr(reg, out regType, out offset))
                throw new ArgumentException("Invalid register: " + reg);
            type = (PLCRegType)regType;
            return offset;
        }

        /// <summary>Words of a 32-bit value, low word first.</summary>
        public static short[] Words(int value)
        {
            return new short[] { (short)value, (short)(value >> 16) };
        }

        /// <summary>Bytes as little-endian words (an odd last byte fills the low half).</summary>
        public static short[] Words(byte[] bytes)
        {
            short[] words = new short[(bytes.Length + 1) / 2];
            Buffer.BlockCopy(bytes, 0, words, 0, bytes.Length);
            return words;
        }

        /// <summary>Words as little-endian bytes.</summary>
        public static byte[] Bytes(short[] words)
        {
            byte[] bytes = new byte[words.Length * 2];
            Buffer.BlockCopy(words, 0, bytes, 0, bytes.Length);
            return bytes;
        }

        /// <summary>The link's D register access; null (every access false) when it cannot be had.</summary>
        static Interface.Communication.IComm Link
        {
            get
            {
                try
                {
                    return PluginEnv.PLCComm as Interface.Communication.IComm;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public bool ReadReg(uint addr, out uint val)
        {
            var link = Link;
            val = 0;
            return link != null && link.ReadReg(addr, out val);
        }

        public bool ReadReg(uint addr, out ushort val)
        {
            var link = Link;
            val = 0;
            return link != null && link.ReadReg(addr, out val);
        }

        public bool WriteReg(uint addr, uint val)
        {
            var link = Link;
            return link != null && link.WriteReg(addr, val);
        }

        public bool WriteReg(uint addr, ushort val)
        {
            var link = Link;
            return link != null && link.WriteReg(addr, val);
        }
    }
}
