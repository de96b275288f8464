/*
 * Contract for talking to a PLC: raw byte reads and writes, coil (bit) and register access in
 * several element types, status and info queries, run, stop and reset control, and a named
 * variable write. Every member except ApplyPlcSettings reports its outcome as an ErrCodeEnum, with
 * read data returned through out parameters.
 */
namespace PlcControl
{
    using System.Collections;
    using PeltaRo.App.Common;
    using PlcInformation;

    internal interface IPlcController
    {
        ErrCodeEnum ReadPlcBytes(int address, out byte[] data, int length);
        /// <summary>
        /// A call ReadPlcBytes(address, out data) with two arguments binds to this overload with
        /// force = false, since the other overloads need a third argument.
        /// </summary>
        ErrCodeEnum ReadPlcBytes(int address, out byte[] data, bool force = false);
        ErrCodeEnum ReadPlcBytes(int address, out byte[] data, out byte[] extra);
        ErrCodeEnum WritePlcBytes(int address, byte[] data, int length);
        ErrCodeEnum ReadPLCCoil(int address, out bool value);
        ErrCodeEnum ReadPLCCoil(int address, int count, out BitArray values);
        ErrCodeEnum ReadPLCCoil(int address, int count, out bool[] values);
        /// <summary>
        /// These single-value overloads differ only in the out variable's type, so declaring it
        /// short, ushort or int picks which one runs.
        /// </summary>
        ErrCodeEnum ReadPLCReg(int address, out short value);
        ErrCodeEnum ReadPLCReg(int address, out ushort value);
        ErrCodeEnum ReadPLCReg(int address, out int value);
        ErrCodeEnum ReadPLCReg(int address, int count, out byte[] values);
        ErrCodeEnum ReadPLCReg(int address, int count, out short[] values);
        ErrCodeEnum ReadPLCReg(int address, int count, out ushort[] values);
        ErrCodeEnum WritePLCCoil(int address, bool value);
        ErrCodeEnum WritePLCCoil(int address, int count, bool[] values);
        ErrCodeEnum WritePLCCoil(int address, int count, byte[] values);
        ErrCodeEnum WritePLCCoil(int address, int count, BitArray values);
        /// <summary>
        /// An int argument such as the literal 5 binds to the int overload below; cast it, as
        /// (short)5, to reach this one.
        /// </summary>
        ErrCodeEnum WritePLCReg(int address, short value);
        ErrCodeEnum WritePLCReg(int address, int value);
        ErrCodeEnum WritePLCReg(int address, int count, short[] values);
        ErrCodeEnum WritePLCReg(int address, int count, byte[] values);
        ErrCodeEnum GetPlcStatus();
        ErrCodeEnum GetPlcInfo(out PlcInfo info);
        ErrCodeEnum RunPLC();
        ErrCodeEnum StopPLC();
        ErrCodeEnum ResetPlc();
        void ApplyPlcSettings(Handlers.ActiveProject project);
        ErrCodeEnum WritePlcVariable(string name, short value);
    }
}
