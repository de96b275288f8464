/*
 * Checks identifier text. IsValidName accepts a name only when its first character is not numeric
 * and every character, after ConvertDoubleHalfByte, is found in LocalPOUForm.char_Script or the
 * digits 0 to 9.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

using Support;

using IEC_POU_Compile;

namespace Utilities
{
	internal class StringUtil
	{
	
		/// <summary>
		/// 判断字符文本是否合法
		/// </summary>
		/// <param name="GlobalVarName"></param>
		/// <returns></returns>
		public static bool IsValidName(string GlobalVarName)
		{
			try
			{
				string fullCharString =  (LocalPOUForm.char_Script + "0123456789");

				if (GlobalVarName == "")
					return false;

				int cnt = GlobalVarName.Length;
				foreach (char ch in GlobalVarName)
				{
					if (Char.IsNumber(ch))
					{
						// cnt equals the length only on the first character, so a leading digit
						// rejects the name: "1a" fails, while "a1" can pass.
						if (cnt == GlobalVarName.Length)
							return false;
					}
					char ch2 = ch;
					IO.MyClass x_MyClass = new IO.MyClass();
					// The character is converted through ConvertDoubleHalfByte before the
					// lookup, so the check uses the converted form.
					x_MyClass.ConvertDoubleHalfByte(ref ch2);
					if (fullCharString.IndexOf(ch2) < 0)
						return false;

					cnt--;
				}
				return true;
			}
			catch(System.Exception ex)
			{
				// Any exception, including the one thrown by reading Length on a null name, gives
				// false.
				return false;
			}
		}


		public static bool SetIfEmpty<T>(ref T value, string tag) where T : class
		{
			return true;
		}

		public static string BuildLabel(string text, string endString, string suffix)
		{
			return null;
		}	
		
	}
}
