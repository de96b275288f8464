/*
 * Implements the download-server interface with methods that do no I/O: each public operation
 * returns a null string, each read method sets its out value to zero or false, and both private
 * checks return true. No member reads or writes the static project field, so calls share no state
 * and need no order. Every method is marked NoInlining, so the JIT keeps each one as its own call.
 */
using TelleTo;
using Handlers;
using ResultEvents;
using System.Runtime.CompilerServices;
namespace PlcDownload
{
	internal class PlcDownloader : IDownloadSever
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string OpenPrj(string PrjPath)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string DownloadPrj(bool DownVarTable, bool DownBlock, bool DownSrc, bool RetainMem)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string DownLoadUserData(int addr)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string WriteClock()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string ReleaseSerialPort()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string PLCInit()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string RunPLC()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string StopPLC()
		{
			return null;
		}

		/// <summary>
		/// Given an int constant such as 5, overload resolution prefers the signed target, so
		/// WriteReg(1, 5) binds here and not to the ushort overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string WriteReg(int RegAddr, short Val)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string WriteReg(int RegAddr, ushort Val)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string ReadReg(int RegAddr, out short Val)
		{
			// C# requires out parameters to be assigned before return, so Val is 0 whatever
			// RegAddr is.
			Val = 0;
			return null;
		}

		/// <summary>
		/// An out argument must match exactly, so the caller's variable type (short or ushort)
		/// alone selects the overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string ReadReg(int RegAddr, out ushort Val)
		{
			Val = 0;
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string WriteCoil(int FstCoilAddr, bool Val)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string ReadCoil(int FstCoilAddr, out bool Val)
		{
			// Assigned false on every call, independent of FstCoilAddr.
			Val = false;
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string Eth_Scan()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string Eth_Download()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string Eth_Active()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string Eth_Sel_Functionmodule(ushort ModuleId, ushort ChildModuleId)
		{
			return null;
		}

		/// <summary>
		/// Returns true unconditionally, so any caller gating on it proceeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CheckConnection()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CheckProject()
		{
			return true;
		}

		/// <summary>
		/// The body ignores both sender and e.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnResult(object sender, ResultEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ResetProject()
		{
		}

		/// <summary>
		/// Static, so it is shared by every instance and is null until assigned.
		/// </summary>
		private static ActiveProject activeProject;
	}
}
