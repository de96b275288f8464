/*
 * Groups static device operations behind one internal class: starting and shutting down a session,
 * opening a device by name and index into a ushort handle, and closing it by the same three
 * values. It also covers per-channel reads and writes that report int codes, readiness and device
 * checks, listing supported CAN modes, and showing error text. Two delegate fields hold a
 * connection check and a text conversion.
 */
using System;
using System.Collections.Generic;

namespace DeviceInterop
{
	internal class DeviceBridge
	{
		private static CanControlAPI.Func<string, int, bool> _connectionCheck;
		private static UtilityModule.CommonConfig.Func<string, string> _textConverter;

		internal static void InitializeSession()
		{
		}

		public static void Shutdown()
		{
		}

		static bool IsReady()
		{
			return true;
		}

		static int ReadData(int channel, out byte[] data)
		{
			data = null;
			return 0;
		}

		/// <summary>
		/// NoInlining keeps the JIT from folding OpenDevice into its callers, so it stays a
		/// distinct call and stack frame. WriteData below is marked the same way.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static int OpenDevice(string deviceName, int index, out ushort handle)
		{
			handle = 0;
			return 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static int WriteData(int channel, byte[] data)
		{
			return 0;
		}

		static int CloseDevice(string deviceName, int index, ushort handle)
		{
			return 0;
		}

		internal static List<DataSystem.ModuleConfigData.CanOpenConfig.SupportCanMode> GetSupportedModes()
		{
			return null;
		}

		internal static void ShowErrMsg(string msg)
		{
		}

		static bool CheckDevice(string deviceName, int index)
		{
			return true;
		}

		static string FormatMessage(string text)
		{
			return null;
		}
	}
}
