/*
 * One startup SDO entry with its value and failure options; the helpers format the entry's index
 * for display and for keys.
 */
using System;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfigV2;

[Serializable]
public class StartupParam
{
	public EntryInfo Entry;

	public string Value;

	public byte[] DataVal;

	public bool FailureThenExit;

	public bool FailureThenJumpLine;

	public int LineNum;

	internal string GetDisplayValue()
	{
		return Entry.Name;
	}

	internal string GetDisplayComment()
	{
		// "1C12" gives "0x1C12"; text already starting with lowercase "0x" passes unchanged.
		if (!Entry.Index.StartsWith("0x"))
		{
			return "0x" + Entry.Index;
		}
		return Entry.Index;
	}

	internal int GetLineOffset()
	{
		return CustomConvert.ToDecSigned(Entry.Index);
	}

	internal int GetFailureFlags()
	{
		return 10;
	}

	internal string GetDataHex()
	{
		return Entry.Type;
	}

	internal string GetEntryKey()
	{
		return $"Sdo0x{Entry.Index}.0x{Entry.Subindex}";
	}

	/// <summary>
	/// Read-only in effect: the getter returns Entry.Name and any assigned value is discarded.
	/// </summary>
	public string Comment
	{
		get
		{
			return GetDisplayValue();
		}
		set
		{
		}
	}

	/// <summary>
	/// Shallow copy: Entry and DataVal are shared with the original.
	/// </summary>
	public StartupParam CopyThis()
	{
		return (StartupParam)MemberwiseClone();
	}
}
