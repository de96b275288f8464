/*
 * A mutable value pair of register type and address; assigning it copies both fields.
 */
using System.Runtime.CompilerServices;
using XNetSocketClient;
namespace Plc.Registers
{
	internal struct RegisterAddress
	{
		public PLCRegType RegType;

		public int Address;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RegisterAddress(PLCRegType regType, int address)
		{
			RegType = regType;
			Address = address;
		}
	}
}
