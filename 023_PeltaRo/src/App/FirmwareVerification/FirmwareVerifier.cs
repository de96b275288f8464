/*
 * Declares a verifier whose public Verify takes a LinkedPair by reference along with a
 * ProjectContext. Its helpers read PLC information, check model, version and checksum, and
 * disconnect a controller. Helpers returning PlcInfo or ControlHandle give back that type's
 * default value, and HasFirmware gives true. The void methods do nothing, so Verify leaves the
 * caller's LinkedPair as passed.
 */
using System.Windows.Forms;
using PlcInformation;
using NativeBuffers;
using PlcControl;
using LinkedPairs;
using PlcCore;

namespace App.FirmwareVerification
{
    internal class FirmwareVerifier
    {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Verify(ref LinkedPair data, ProjectContext context)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private PlcInfo ReadPlcInfo(ProjectContext context)
		{
			return default(PlcInfo);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ApplyPlcInfo(PlcInfo info, ref LinkedPair data)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void VerifyModel(ref LinkedPair data, ProjectContext context)
		{
		}

		/// <summary>
		/// Returns true for any data, so every LinkedPair is treated as having firmware.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool HasFirmware(LinkedPair data)
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void VerifyVersion(ref LinkedPair data, ProjectContext context)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private ControlHandle VerifyChecksum(ref LinkedPair data, ProjectContext context)
		{
			return default(ControlHandle);
		}

		/// <summary>
		/// Neither buffer is read; the result is always default(ControlHandle).
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private ControlHandle Check(NativeBuffer fp_File, NativeBuffer fp_Data)
		{
			return default(ControlHandle);
		}

		/// <summary>
		/// data is set to null before returning, because an out parameter must be assigned on every
		/// path. The length argument is not read, so no bytes are produced for any length,
		/// including 0.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private ControlHandle ReadBlock(NativeBuffer buffer, ushort length, out byte[] data)
		{
			data = null;
			return default(ControlHandle);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ReportResult(LinkedPair data, ProjectContext context)
		{
		}

		/// <summary>
		/// The controller passed in is not called, so this leaves any connection open.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Disconnect(IPlcController controller)
		{
		}
	}
}
