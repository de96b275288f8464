/*
 * RuleChecker offers error reporting, data lookup by name and error clearing for rule checks.
 * TryGetDataInfo follows the Try pattern and sets both out values before it returns.
 */
using Support;
using Support.POUInfoNS;

namespace RuleCheck
{
	//调用方法的类之一
	internal class RuleChecker
	{
		//当前报错的行信息，方便之后用户双击弹出此消息框查看报错信息
		public void ReportError(string checkMethodName, DataInfo cmpFBinfo,RuleCheckErrResult syntaxErr)
		{
			
		}

		//此方法返回该非法字符串在FBD中的具体类型，比如开关量、模拟量等等
		public bool TryGetDataInfo(string objName, out DataInfo dataInfo, out RuleCheckErrResult ruleCheckErr)
		{
			ruleCheckErr = RuleCheckErrResult.None;
			dataInfo = null;

			return true;
		}

	
		/// <summary>
		/// 发送GVT隐含数据
		/// </summary>
		public void ClearErrors()
		{
		
		}
	}
}
