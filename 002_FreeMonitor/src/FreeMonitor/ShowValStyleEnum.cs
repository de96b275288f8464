using System;

namespace Support.Common
{
	/// <summary>
	/// データの表示方法
	/// </summary>
	public enum ShowValStyleEnum
	{
		Decimal,	//10進数
		Bin,		//2進数
		/// <summary>
		/// Value 2 is skipped, so NoSign is 4, Char 5, Float 6.
		/// </summary>
		Hex = 3,	//16進数
		NoSign,		//符号なし
		Char,		//char
		Float,		//float
	}
}
