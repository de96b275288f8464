using Support.InstInfoNS;

namespace PIDLib.Devices.ModbusPeltaRo.Data
{
    /// <summary>A register address of a token: its register area and offset.</summary>
    public class Address
    {
        public InternalRegTypeEnum AreaType;
        public ushort Offset;
    }
}

namespace PIDLib.Devices.ModbusPeltaRo.Addresses { }
