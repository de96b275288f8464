using System.Runtime.CompilerServices;

namespace BuildSettings
{
	/// <summary>
	/// Process-wide settings. The static fields are shared by every caller.
	/// </summary>
	internal static class CFuncBlockSettings
	{
		private static bool flagOne;

		private static bool flagTwo;

		private static bool flagThree;

		/// <summary>
		/// Name setting accessors, kept as a separate getter and setter pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static string GetSettingName()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void SetSettingName(string value)
		{
		}

		/// <summary>
		/// Always true, so C function blocks are reported as hidden.
		/// </summary>
		public static bool IsHideCFuncBlock
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static bool GetFlagOne()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static bool GetFlagTwo()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void SetFlagOne(bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static bool GetFlagThree()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void SetFlagTwo(bool value)
		{
		}

		/// <summary>
		/// Has no backing field and no setter; it always returns true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static bool GetFlagFour()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void SetFlagThree(bool value)
		{
		}
	}
}
