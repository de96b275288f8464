/*
 * Declares a download driver that keeps a Session2 in a private field. Its public members attach
 * or detach a session and run Download on a LinkedPair and ProjectContext, with private helpers
 * for counting and writing blocks and reporting progress. As shown, the method bodies are empty or
 * return 0, so the session field is never assigned here and stays null.
 */
using System.Windows.Forms;
using FirmwareSessions;
using StatusChanges;
using LinkedPairs;
using PlcCore;

namespace App.FirmwareUpdate
{
    internal class FirmwareUpdater
    {
		private Session2 session;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void AttachSession(Session2 value)
		{
		}

		/// <summary>
		/// The value passed in is not compared with or cleared from the session field.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void DetachSession(Session2 value)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Download(LinkedPair DownloadData, ProjectContext PLCFuncs)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PrepareDownload(LinkedPair data)
		{
		}

		/// <summary>
		/// Returns 0 for any data passed in, including null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private int CountBlocks(LinkedPair data)
		{
			return 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void DownloadBlocks(LinkedPair data, ProjectContext context)
		{
		}

		/// <summary>
		/// Receives the block descriptor and its payload bytes as separate arguments; the body
		/// reads neither.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void WriteBlock(ProjectContext context, LinkedPortType.BlockInfo block, byte[] payload)
		{
		}

		/// <summary>
		/// The percent, kind and message arguments are not forwarded anywhere.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ReportProgress(int percent, ChangeKind kind, string message)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void BeginDownload()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void EndDownload()
		{
		}
	}
}
