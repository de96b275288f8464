/*
 * Per-workspace PLC session that holds firmware and selection info, named byte blobs, register
 * definitions keyed by string, and a loaded flag.
 */
using System.Collections.Generic;
using MachineControl.Workspace;
using RegisterDefinitions;
using PeltaRo.App.XCPLC;

namespace PlcSessions;

internal class PlcSession
{
	private ProjectWorkspace workspace;

	private PLCFWInfoStruct firmwareInfo;

	private PLCSelStruct plcSelection;

	private Dictionary<string, byte[]> blobs;

	private Dictionary<string, RegisterDefinition> entries;

	private bool isLoaded;

	public PlcSession(ProjectWorkspace workspace)
	{
	}

	public void Load()
	{
	}

	private void UpdateState()
	{
	}

	private bool CheckState()
	{
		return true;
	}

	public void StoreBlob(string key, byte[] data)
	{
	}

	public byte[] ReadBlob(string key)
	{
		return null;
	}

	public void AddEntry(string key, RegisterDefinition entry)
	{
	}

	/// <summary>
	/// Forwards to entries.TryGetValue; on a miss, entry receives RegisterDefinition's default
	/// value and the method returns false.
	/// </summary>
	public bool TryGetEntry(string key, out RegisterDefinition entry)
	{
		RegisterDefinition value;
		bool result = this.entries.TryGetValue(key, out value);
		entry = value;
		return result;
	}
}
