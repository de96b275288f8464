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
		Octal = 2,	//8進数 (the form's "Express octal" button)
		Hex = 3,	//16進数
		NoSign,		//符号なし
		Char,		//char
		Float,		//float
	}
}
