/*
 * Mirrors a native record made of three pointers that are laid out in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace PeltaRo.App.XCPLC
{
	/// <summary>
	/// Pack = 1 leaves no padding between fields, so the struct spans three pointer widths: 24
	/// bytes in a 64-bit process and 12 bytes in a 32-bit one.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
	[Serializable]
	public struct FixedClassicalOperand
	{
		public IntPtr Operand;

		public IntPtr OperandCode;

		public IntPtr Next;

		public OperandCodeType GetOperandCodeType(int index)
		{
			return default(OperandCodeType);
		}

		public void SetOperandCodeType(int index, OperandCodeType value)
		{
		}

		public string GetOperandStr(int index)
		{
			return null;
		}
	}
}
