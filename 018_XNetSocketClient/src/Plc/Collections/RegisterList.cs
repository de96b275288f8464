/*
 * A list of RegisterItem entries that adds ResetState and ValidateItems to the usual List
 * operations, with both marked to prevent inlining.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Plc.Collections;
using Plc.Registers;
using Plc.Configuration;
namespace Plc.Collections
{
	internal class RegisterList : List<RegisterItem>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ResetState()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ValidateItems()
		{
		}
	}
}
