/*
 * Supplies one shared default register address, SSD type at address 47, which the static
 * constructor assigns once before first use.
 */
using System.Runtime.CompilerServices;
using XNetSocketClient;
using Plc.Registers;
namespace Plc.Configuration
{
	internal class RegisterDefaults
	{
		/// <summary>
		/// Readonly, so only the static constructor can assign it.
		/// </summary>
		public static readonly RegisterAddress SsdRegister;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RegisterDefaults()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static RegisterDefaults()
		{
			SsdRegister = new RegisterAddress(PLCRegType.SSD, 47);
		}
	}
}
