/*
 * Defines a download task, derived from Tasks.DownloadTaskBase, whose public entry Run takes the
 * download LinkedPair by reference together with a ProjectContext. Its private helpers fall into
 * three groups: data preparation, download-parameter handling, and firmware or device checks. In
 * the code shown, every method body is either empty or returns a fixed value. So no call changes
 * the LinkedPair, the context or any state, and no call order is required between the members.
 */
using System;
using System.Windows.Forms;
using LinkedPairs;
using PlcCore;
using PeltaRo.App.XCPLC;

namespace App.FirmwareDownloads
{
    internal class FirmwareDownloader : global::Tasks.DownloadTaskBase
    {
		/// <summary>
		/// NoInlining makes the JIT keep each of these methods as its own call frame. SpecialName
		/// flags Progress to tools as a specially named member. It returns 0 no matter what has run
		/// before.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public int Progress()
		{
			return 0;
		}

		/// <summary>
		/// DownloadData is taken by ref, so a callee could replace the caller's LinkedPair. With an
		/// empty body, the caller's reference comes back exactly as passed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Run(ref LinkedPair DownloadData, ProjectContext PLCFuncs)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PrepareRuntimeData(ref LinkedPair DownloadData, ProjectContext PLCFuncs)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PrepareProgramData(ref LinkedPair data, ProjectContext context)
		{
		}

		/// <summary>
		/// Every out parameter is assigned, as C# requires before returning: blockCount and
		/// checksum come back as 0, and header and body as null. A caller that reads header.Length
		/// or body.Length from this result gets a NullReferenceException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void GetDownloadParameters(ProjectContext context, out ushort blockCount, out byte[] header, out byte[] body, out ushort checksum)
		{
			blockCount = 0;
			header = null;
			body = null;
			checksum = 0;
		}

		/// <summary>
		/// Takes the same four values GetDownloadParameters produces, in the same order. The body
		/// leaves data unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ApplyDownloadParameters(ref LinkedPair data, ushort blockCount, byte[] header, byte[] body, ushort checksum)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PrepareFunctionData(ref LinkedPair data, ProjectContext context)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PrepareRegisterData(ref LinkedPair data, ProjectContext context)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PrepareLibraryData(ref LinkedPair data, ProjectContext context)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PrepareConfigData(ref LinkedPair data, ProjectContext context)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PrepareSectionData(ref LinkedPair data, ProjectContext context)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ResetState(ProjectContext context)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PrepareModuleData(ref LinkedPair data, ProjectContext context)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PrepareExtensionData(ref LinkedPair data, ProjectContext context)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PrepareHostData(ref LinkedPair DownloadData, ProjectContext PLCFuncs)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ClearData(ref LinkedPair data)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FinalizeData(ref LinkedPair data)
		{
		}

		/// <summary>
		/// data is taken by value rather than by ref, so even a body that reassigned it could not
		/// replace the caller's variable.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void CheckFirmware(LinkedPair data, ProjectContext context)
		{
		}

		/// <summary>
		/// Returns true for any selection and firmware pair, so no pair is rejected by this check.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool IsFirmwareCompatible(PLCSelStruct selection, PLCFWInfoStruct firmware)
		{
			return true;
		}

		/// <summary>
		/// Like CheckFirmware, this takes data by value, so the caller's variable cannot be
		/// reassigned from here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void CheckDevice(LinkedPair data, ProjectContext context)
		{
		}

		/// <summary>
		/// ReportModelMismatch, ReportFirmwareMismatch and ReportFirmwareOutdated all have empty
		/// bodies, so none of them shows a message or throws.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ReportModelMismatch(PLCSelStruct selection, ProjectContext context)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ReportFirmwareMismatch(PLCSelStruct selection, PLCFWInfoStruct firmware)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ReportFirmwareOutdated(PLCSelStruct selection, PLCFWInfoStruct firmware)
		{
		}
	}
}
