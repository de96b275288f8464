/*
 * A value type whose constructor takes data info and an error result but stores neither; its
 * static constructor runs the platform setup.
 */
using System.Runtime.CompilerServices;
using Support;
using Support.POUInfoNS;
using wTwXNNX3qBF2JRQxDNK;

namespace Validation
{
	internal struct DataRuleCheck
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataRuleCheck(DataInfo e, RuleCheckErrResult g)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static DataRuleCheck()
		{
			PlatformHelpers.Initialize();
			PlatformHelpers.Prepare();
		}
	}
}
