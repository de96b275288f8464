/*
 * Stores one ladder program as a serializable value: a version number, a boolean flag, an
 * instruction-list string, a node structure and column sizes. As written, CollectLadNodes sets
 * isLadNodes to false, instList to null and ladNodes to its default, and returns ErrCodeEnum's
 * default. Save and Load also return that default code, and RestoreLadNodes has an empty body.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Support;
using log4net;
using PeltaRo.App.Common;
namespace PeltaRo.App.XCPLC
{
	[Serializable]
	public partial struct SeriableLadNodes_InstList
	{
		/// <summary>
		/// CurVersion is a compile-time constant, so its value is copied into any assembly that
		/// reads it. Version is a separate field that starts at 0 in a default struct.
		/// </summary>
		public const int CurVersion = 2;
		public int Version;
		public bool LadNodes_InstList;
		public string InstList;
		public SaveLadNodesStruct LadNodes;
		public List<int> ColumnSize;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ErrCodeEnum CollectLadNodes(LadderOperands.LadderOperand operand, bool useLadNodes, LadderLoadOptions options, bool silent, out bool isLadNodes, out string instList, out SaveLadNodesStruct ladNodes)
		{
			isLadNodes = false;
			instList = null;
			ladNodes = default(SaveLadNodesStruct);
			return default(ErrCodeEnum);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RestoreLadNodes(bool isLadNodes, bool silent, string instList, SaveLadNodesStruct ladNodes, LadderOperands.LadderOperand operand)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ErrCodeEnum Save(MachineControl.Workspace.ProjectWorkspace workspace, bool useLadNodes, LadderLoadOptions options, bool silent)
		{
			return default(ErrCodeEnum);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ErrCodeEnum Load(MachineControl.Workspace.ProjectWorkspace workspace, bool silent)
		{
			return default(ErrCodeEnum);
		}
	}
}
