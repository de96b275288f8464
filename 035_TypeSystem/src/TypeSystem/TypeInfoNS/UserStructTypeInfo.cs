/*
 * Declares a serializable struct-type record. Its two constructors leave the object unchanged, and
 * Copy returns null rather than a new instance.
 */
using Support.POUInfoNS;
using System;
using System.Runtime.CompilerServices;

namespace TypeSystem.TypeInfoNS
{
	[Serializable]
	public partial class UserStructTypeInfo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UserStructTypeInfo()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UserStructTypeInfo(string name)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UserStructTypeInfo Copy()
		{
			return null;
		}
	}
}
