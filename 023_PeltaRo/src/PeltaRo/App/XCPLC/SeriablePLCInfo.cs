/*
 * Groups PLC version info, PLC info, communication mode and two name lists under a version number.
 * Save returns ErrCodeEnum's default, and Load also sets changed to false; neither reads the
 * workspace or its flags.
 */
using System;
using System.IO.Compression;
using System.Collections.Generic;
using System.Windows.Forms;
using Support;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.Net.Sockets;
using PeltaRo.App.Common;
namespace PeltaRo.App.XCPLC
{
	/// <summary>
	/// Because this is a struct, assignment copies the fields, but both copies share the same
	/// FuncBlockNames and HeaderNames list objects.
	/// </summary>
	[Serializable]
	public struct SeriablePLCInfo
	{
		public const int CurVersion = 2;
		public int Version;
		public PLCVerInfoStruct VerInfo;
		public PLCInfoStruct Info;
		public CommModeSerializeStruct CommMode;
		public List<string> FuncBlockNames;
		public List<string> HeaderNames;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ErrCodeEnum Save(MachineControl.Workspace.ProjectWorkspace workspace, SaveModeEnum saveMode, bool force)
		{
			return default(ErrCodeEnum);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ErrCodeEnum Load(MachineControl.Workspace.ProjectWorkspace workspace, bool checkVersion, bool silent, out bool changed)
		{
			changed = false;
			return default(ErrCodeEnum);
		}
	}
}
