/*
 * Reads and writes registers by address in 32- or 16-bit widths, each call returning a bool.
 */
namespace Interface.Communication
{
    public interface IComm
    {
        bool ReadReg(uint addr, out uint val);
        bool ReadReg(uint addr, out ushort val);
        bool WriteReg(uint addr, uint val);
        bool WriteReg(uint addr, ushort val);
    }
}
