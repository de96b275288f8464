/*
 * Mirrors a packed native record of a flags word, an instance number and a comment pointer,
 * exposed through properties.
 */
using System;
using System.Runtime.InteropServices;

namespace PeltaRo.App.XCPLC
{
	/// <summary>
	/// The fields sit at offsets 0, 4 and 8, so the struct takes 16 bytes in a 64-bit process and
	/// 12 bytes in a 32-bit one.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
	[Serializable]
	public struct InstExInfo
	{
		private int flags;

		private uint instNumber;

		private IntPtr commentPtr;

		public string Comment
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		internal bool IsEnabled()
		{
			return true;
		}

		public bool IsIgnore
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public uint InstNumber
		{
			get
			{
				return 0u;
			}
			set
			{
			}
		}
	}
}
