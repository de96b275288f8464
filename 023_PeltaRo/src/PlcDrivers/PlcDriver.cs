/*
 * Adapts a PlcTransferSession, handed in once through the constructor and kept in a private field,
 * to the IPlcController interface. The operations cover raw byte reads and writes, single and
 * multi-item coil access, and register access in 16- and 32-bit and array forms. There are also
 * controller commands for status, info, run, stop and reset. Each operation returns an
 * ErrCodeEnum, and read data come back through out parameters alongside that code.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using Firmware.Transfer;
using Handlers;
using PlcControl;
using PeltaRo.App.Common;
using PlcInformation;

namespace PlcDrivers;

/// <summary>
/// The session is the only state; no method here opens or closes it.
/// </summary>
internal class PlcDriver : IPlcController
{
	private PlcTransferSession session;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PlcDriver(PlcTransferSession session)
	{
		// The argument is stored as given with no null check, so a null session is accepted.
		this.session = session;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum ReadPlcBytes(int address, out byte[] data, int length)
	{
		data = null;
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum ReadPlcBytes(int address, out byte[] data, bool option = false)
	{
		data = null;
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum ReadPlcBytes(int address, out byte[] data, out byte[] extraData)
	{
		data = null;
		extraData = null;
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum WritePlcBytes(int address, byte[] data, int length)
	{
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum ReadPLCCoil(int address, out bool value)
	{
		value = false;
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum ReadPLCCoil(int address, int count, out BitArray values)
	{
		values = null;
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum ReadPLCCoil(int address, int count, out bool[] values)
	{
		values = null;
		return default(ErrCodeEnum);
	}

	/// <summary>
	/// Single-register reads are chosen by the declared type of the out variable: short, ushort or
	/// int.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum ReadPLCReg(int address, out short value)
	{
		value = 0;
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum ReadPLCReg(int address, out ushort value)
	{
		value = 0;
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum ReadPLCReg(int address, out int value)
	{
		value = 0;
		return default(ErrCodeEnum);
	}

	/// <summary>
	/// With a count, the element type of the out array picks among the byte, short and ushort
	/// forms.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum ReadPLCReg(int address, int count, out byte[] values)
	{
		values = null;
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum ReadPLCReg(int address, int count, out short[] values)
	{
		values = null;
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum ReadPLCReg(int address, int count, out ushort[] values)
	{
		values = null;
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum WritePLCCoil(int address, bool value)
	{
		return default(ErrCodeEnum);
	}

	/// <summary>
	/// The values type picks among the bool[], byte[] and BitArray forms. A bare null for values is
	/// ambiguous among the three and does not compile.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum WritePLCCoil(int address, int count, bool[] values)
	{
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum WritePLCCoil(int address, int count, byte[] values)
	{
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum WritePLCCoil(int address, int count, BitArray values)
	{
		return default(ErrCodeEnum);
	}

	/// <summary>
	/// An int argument such as the literal 10 binds to the int overload below, not this one,
	/// because identity conversion beats the constant conversion to short. Pass a short-typed value
	/// or a cast to reach this overload.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum WritePLCReg(int address, short value)
	{
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum WritePLCReg(int address, int value)
	{
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum WritePLCReg(int address, int count, short[] values)
	{
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum WritePLCReg(int address, int count, byte[] values)
	{
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum GetPlcStatus()
	{
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum GetPlcInfo(out PlcInfo info)
	{
		info = null;
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum RunPLC()
	{
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum StopPLC()
	{
		return default(ErrCodeEnum);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum ResetPlc()
	{
		return default(ErrCodeEnum);
	}

	/// <summary>
	/// Unlike the other members this returns void, so it gives the caller no error code.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ApplyPlcSettings(ActiveProject project)
	{
	}

	/// <summary>
	/// Targets the value by name rather than by numeric address, taking a 16-bit value.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrCodeEnum WritePlcVariable(string name, short value)
	{
		return default(ErrCodeEnum);
	}
}
