/*
 * Mirrors a packed native record of three pointers and adds index-based accessors for parameter
 * details, content and type.
 */
using Support.POUInfoNS;
using System;
using System.Runtime.InteropServices;

namespace PeltaRo.App.XCPLC
{
	/// <summary>
	/// Byte packing keeps the fields adjacent, at offsets 0, 8 and 16 in a 64-bit process.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
	[Serializable]
	public struct FixedPOUParam
	{
		public IntPtr ParamContent;

		public IntPtr ParamNodeInfo;

		public IntPtr Next;

		public Support.POUInfoNS.ParamNodeInfo GetParamDetailInfo(int index)
		{
			return null;
		}

		public FixedParamContent GetParamContent(int index)
		{
			return default(FixedParamContent);
		}

		public string GetParamType(int index)
		{
			return null;
		}
	}
}
