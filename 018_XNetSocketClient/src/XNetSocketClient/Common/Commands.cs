using System.Collections.Generic;

namespace XNetSocketClient.Common.PLCForm { }
namespace XNetSocketClient.Common.Commands.Define.XSerial { }

namespace XNetSocketClient.Common.Commands
{
    /// <summary>
    /// A command run on an XNet link; its reply data comes back through GetValueBytes.
    /// </summary>
    public abstract class XNetCommand
    {
        protected byte[] value;

        internal abstract void Execute(XNet net);

        public byte[] GetValueBytes()
        {
            return value;
        }
    }

    public static class CommandDefine
    {
        /// <summary>
        /// Base register address of each area; bit areas and word areas are separate spaces.
        /// </summary>
        public static readonly IDictionary<PLCRegType, int> StartAddress_PLCReg = new Dictionary<PLCRegType, int>
        {
            { PLCRegType.M, 0 }, { PLCRegType.X, 0x5000 }, { PLCRegType.Y, 0x6000 }, { PLCRegType.S, 0x7000 },
            { PLCRegType.SM, 0x9000 }, { PLCRegType.T, 0xA000 }, { PLCRegType.C, 0xB000 }, { PLCRegType.ET, 0xC000 },
            { PLCRegType.SEM, 0xC080 }, { PLCRegType.HM, 0xC100 }, { PLCRegType.HS, 0xD900 }, { PLCRegType.HT, 0xE100 },
            { PLCRegType.HC, 0xE500 }, { PLCRegType.HSC, 0xE900 }, { PLCRegType.SSM, 0xEA00 }, { PLCRegType.TG, 0xEC00 },
            { PLCRegType.HTG, 0xEE00 }, { PLCRegType.PF, 0xF000 }, { PLCRegType.STG, 0xF400 }, { PLCRegType.HSTG, 0xF800 },
            { PLCRegType.D, 0 }, { PLCRegType.TD, 0x7000 }, { PLCRegType.CD, 0x7400 }, { PLCRegType.SD, 0x7800 },
            { PLCRegType.ETD, 0x7C00 }, { PLCRegType.ID, 0x8000 }, { PLCRegType.QD, 0x8800 }, { PLCRegType.HD, 0xA080 },
            { PLCRegType.HTD, 0xBC80 }, { PLCRegType.HCD, 0xC080 }, { PLCRegType.HSCD, 0xC480 }, { PLCRegType.HSD, 0xB880 },
            { PLCRegType.FD, 0xC4C0 }, { PLCRegType.SFD, 0xE4C0 }, { PLCRegType.SSFD, 0xE8C0 }, { PLCRegType.SSD, 0xF000 },
            { PLCRegType.FS, 0xF400 },
        };
    }
}

namespace XNetSocketClient.Common.Commands.XSerial.Protocol
{
    /// <summary>Reads the device configuration block of the given index.</summary>
    public class C31 : XNetCommand
    {
        readonly byte index;
        public C31(int index) { this.index = (byte)index; }

        internal override void Execute(XNet net)
        {
            value = net.ReadBlock(index, 0);
        }
    }

    /// <summary>Writes the device configuration block of the given index.</summary>
    public class C13 : XNetCommand
    {
        readonly byte index;
        readonly byte[] data;
        public C13(int index, byte[] data) { this.index = (byte)index; this.data = data; }

        internal override void Execute(XNet net)
        {
            net.ConfigNetworkType_Write(index, false, 0, data);
        }
    }
}
