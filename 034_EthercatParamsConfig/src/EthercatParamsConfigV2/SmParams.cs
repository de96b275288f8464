/*
 * A sync manager list that reports the positions of managers whose Type is not "mail".
 */
using System;
using System.Collections.Generic;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfigV2;

[Serializable]
public class SmParams : List<SmInfo>
{
	public SmParams()
	{
	}

	public SmParams(IEnumerable<SmInfo> collection)
		: base(collection)
	{
	}

	public List<int> GetInputOutputSmIndex()
	{
		List<int> list = new List<int>();
		for (int i = 0; i < Count; i++)
		{
			if (base[i].Type != "mail")
			{
				list.Add(i);
			}
		}
		return list;
	}

	/// <summary>
	/// Reads element 0, so the list must be non-empty.
	/// </summary>
	private bool IsFirstSmType(string type)
	{
		return base[0].Type == type;
	}
}
