using Support;

namespace RuleChecks
{
	internal struct DataRuleCheck
	{
		/// <summary>
		/// The body is empty, so both arguments are ignored and no check runs.
		/// </summary>
		public DataRuleCheck(POUInfoNS.DataInfo dataInfo, POUInfoNS.RuleCheckErrResult errResult)
		{
		}
	}
}
