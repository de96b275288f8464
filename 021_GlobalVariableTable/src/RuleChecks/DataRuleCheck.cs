/*
 * Declares a struct that is built from a data info and a rule check error result.
 */
using Support;

namespace RuleChecks
{
	internal struct DataRuleCheck
	{
		public DataRuleCheck(Support.POUInfoNS.DataInfo dataInfo, Support.POUInfoNS.RuleCheckErrResult errResult)
		{
		}
	}
}
