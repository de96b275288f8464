using System.Runtime.CompilerServices;

namespace FuncBlockModule.Common
{
	/// <summary>
	/// Holds no state; only a default constructor is defined.
	/// </summary>
	public partial class DefineDelegate
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DefineDelegate()
		{
		}
	}
}
