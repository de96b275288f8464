/*
 * A PDO list whose lookups match entries by their ToString text and by their Assign codes. The
 * exclusion queries feed AllPdoParams.GetExcludes, Assgin rewrites codes across the list, and Sort
 * removes repeated indexes before ordering.
 */
using System;
using System.Collections.Generic;
using CounterTypes;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfigV2;

[Serializable]
public class PdoParams : List<PdoInfo>
{
	public PdoParams()
	{
	}

	public PdoParams(IEnumerable<PdoInfo> collection)
		: base(collection)
	{
	}

	/// <summary>
	/// First entry, other than pdo itself, that lists pdo's name in its own ExcludePdos; null if
	/// there is none.
	/// </summary>
	public PdoInfo ExcludeBy(PdoInfo pdo)
	{
		return base.Find((PdoInfo p) => p.ToString() != pdo.ToString() && p.ExcludePdos.Contains(pdo.ToString()));
	}

	/// <summary>
	/// Reverse direction of ExcludeBy: the entries that pdo names in its ExcludePdos, skipping pdo
	/// itself.
	/// </summary>
	public List<PdoInfo> Excludes(PdoInfo pdo)
	{
		List<PdoInfo> excludePdoList = new List<PdoInfo>();
		if (pdo.ExcludePdos.Count == 0)
		{
			return new List<PdoInfo>();
		}
		ForEach(delegate(PdoInfo p)
		{
			if (p.ToString() != pdo.ToString() && pdo.ExcludePdos.Exists((string s) => s.Equals(p.ToString())))
			{
				excludePdoList.Add(p);
			}
		});
		return excludePdoList;
	}

	/// <summary>
	/// Entries with Assign 1, each kept once as judged by Equals.
	/// </summary>
	public List<PdoInfo> Excludes()
	{
		List<PdoInfo> items = new List<PdoInfo>();
		ForEach(delegate(PdoInfo p)
		{
			if (p.Assign == 1 && !items.Exists((PdoInfo s) => p.Equals(s)))
			{
				items.Add(p);
			}
		});
		return items;
	}

	public List<PdoInfo> Includes()
	{
		List<PdoInfo> items = new List<PdoInfo>();
		ForEach(delegate(PdoInfo p)
		{
			if (p.Assign == 1 && !items.Exists((PdoInfo s) => p.Equals(s)))
			{
				items.Add(p);
			}
		});
		return items;
	}

	public List<PdoInfo> Assgins()
	{
		return FindAll((PdoInfo p) => p.Assign != 0);
	}

	internal IntegerCounter GetPdoByIndex(int index)
	{
		if (index == 0)
		{
			return IntegerCounter.First;
		}
		return IntegerCounter.Next;
	}

	/// <summary>
	/// An index at or past Count returns false with no change. Otherwise the switch sets the chosen
	/// entry's own code, and the second pass updates only entries whose Istx differs from it.
	/// </summary>
	public bool Assgin(int index, int smIndex, bool val)
	{
		if (index >= base.Count)
		{
			return false;
		}
		bool result = false;
		PdoInfo pdoInfo = base[index];
		switch ((SlavePDOType)smIndex)
		{
		case SlavePDOType.PdoTypeTX:
			pdoInfo.SetAssign((!val) ? 4 : 8);
			break;
		case SlavePDOType.PdoTypeRX:
			pdoInfo.SetAssign(val ? 1 : 2);
			break;
		default:
			return false;
		}
		if (smIndex == 0)
		{
			ForEach(delegate(PdoInfo p)
			{
				if (p.Istx != pdoInfo.Istx)
				{
					p.SetAssign(val ? 8 : 4);
				}
			});
		}
		else
		{
			ForEach(delegate(PdoInfo p)
			{
				if (p.Istx != pdoInfo.Istx)
				{
					p.SetAssign(val ? 1 : 2);
				}
			});
		}
		// The assignment succeeded.
		result = true;
		return result;
	}

	public void Sort()
	{
		// Keeps the first entry for each Index and drops any later ones.
		List<PdoInfo> uniquePdos = new List<PdoInfo>();
		ForEach(delegate(PdoInfo p)
		{
			if (!uniquePdos.Exists((PdoInfo a) => a.Index == p.Index))
			{
				uniquePdos.Add(p);
			}
		});
		Clear();
		AddRange(uniquePdos);
		uniquePdos.Clear();
		PdoInfo pdo = null;
		// Tracks the latest default entry while walking; entries related to it are collected and,
		// after the Index sort, appended again, so they appear twice.
		ForEach(delegate(PdoInfo p)
		{
			if (p.IsDefaultPdoEntry())
			{
				pdo = p;
			}
			else if (p.IsRelatedTo(pdo))
			{
				uniquePdos.Add(p);
			}
		});
		Sort((PdoInfo a, PdoInfo c) => a.Index.CompareTo(c.Index));
		AddRange(uniquePdos);
	}

	public bool IsRepeatedPdo(string index)
	{
		List<PdoInfo> matches = new List<PdoInfo>();
		// The text needs at least one non-empty part, since parts[0] is read unconditionally.
		// "A/4096.3" gives index 4096 and subindex "3"; text with a 0x prefix fails to parse and
		// returns false.
		string[] parts = index.Split(new char[1] { '/' }, StringSplitOptions.RemoveEmptyEntries);
		string indexText = parts[(parts.Length == 2) ? 1 : 0];
		string[] sub = indexText.Split(new char[1] { '.' }, StringSplitOptions.RemoveEmptyEntries);
		string subIndex = "";
		if (sub.Length >= 2)
		{
			subIndex = sub[1];
			indexText = sub[0];
		}
		if (!uint.TryParse(indexText, out var result))
		{
			return false;
		}
		if (subIndex.Length > 0)
		{
			ForEach(delegate(PdoInfo p)
			{
				if (p.Bitlen == 1 && p.Index == result && p.TXPDO.SubIdx == subIndex)
				{
					matches.Add(p);
				}
			});
			return matches.Count >= 2;
		}
		ForEach(delegate(PdoInfo p)
		{
			if (p.Bitlen > 1 && p.Index == result)
			{
				matches.Add(p);
			}
		});
		return matches.Count >= 2;
	}
}
