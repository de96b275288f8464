/*
 * Declares a controller built around a ProjectContext, holding a context field, a TransferMessages
 * field and a static cached dialog result. Start is the public entry, with private helpers for
 * stopping, running, status, file choice and confirmation dialogs. The constructor body is empty,
 * so the context field stays null even when a context is passed in. The other methods return fixed
 * values such as false, true, 0, null or DialogResult.None.
 */
using System.Windows.Forms;
using Caching;
using Localization;
using PlcCore;
using PeltaRo.App.Common;

namespace App.UpdateControl
{
    internal class UpdateController
    {
		private ProjectContext context;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public UpdateController(ProjectContext context)
		{
		}

		private UiMessages.TransferMessages messages;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Start()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void HandleResult(short result)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void StopController()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void RunController()
		{
		}

		/// <summary>
		/// The state is returned through an out parameter and set to false, so callers always see
		/// the controller as not running.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void CheckRunning(out bool isRunning)
		{
			isRunning = false;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private ErrCodeEnum UpdateFirmware(string fileName)
		{
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// Returns true without checking the context, which is null after construction.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool IsConnected()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private short ReadStatus()
		{
			return 0;
		}

		/// <summary>
		/// Returns null on every call, so no file name is produced.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string SelectFirmwareFile()
		{
			return null;
		}

		/// <summary>
		/// DialogResult.None matches neither OK, Yes nor Cancel, so a comparison against any of
		/// those fails.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private DialogResult ConfirmUpdate()
		{
			return DialogResult.None;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private DialogResult ConfirmStop()
		{
			return DialogResult.None;
		}

		/// <summary>
		/// Being static, one cached result is shared by every UpdateController instance.
		/// </summary>
		private static AsyncResult<DialogResult> cachedDialog;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static DialogResult ShowDialog()
		{
			return DialogResult.None;
		}
	}
}
