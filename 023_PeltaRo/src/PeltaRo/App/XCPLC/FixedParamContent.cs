/*
 * Mirrors a packed native record that pairs a classification and error fields with two string
 * pointers, which are exposed as read-only properties.
 */
using Support.POUInfoNS;
using System;
using System.Runtime.InteropServices;
using PeltaRo.App.Common;

namespace PeltaRo.App.XCPLC
{
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
	public struct FixedParamContent
	{
		public VarClassify ClassifyType;

		public ushort ErrRegion;

		public ErrCodeEnum FormalParamErrCode;

		/// <summary>
		/// Because of Pack = 1, this pointer follows the error code field directly, with no
		/// alignment padding before it.
		/// </summary>
		private IntPtr formalParamPtr;

		private IntPtr actualParamPtr;

		public string FormalParam
		{
			get
			{
				return null;
			}
		}

		public string ActualParam
		{
			get
			{
				return null;
			}
		}
	}
}
