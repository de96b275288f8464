/*
 * Keeps a slave's receive and transmit PDO lists together and works out which PDOs conflict with a
 * given one. Each constructor first calls InitPdos on the device or module and copies its Rx and
 * Tx PDO info into two PdoParams lists. With InitDev set, it then rewrites every entry whose
 * Assign is nonzero: receive entries get code 1 and transmit entries get code 4. GetExcludes reads
 * those codes to decide which entries count as selected.
 */
using System;
using System.Collections.Generic;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfigV2;

[Serializable]
public class AllPdoParams
{
	public PdoParams RxPdos;

	public PdoParams TxPdos;

	public AllPdoParams()
	{
	}

	public AllPdoParams(DeviceInfo info, bool InitDev)
	{
		info.InitPdos();
		RxPdos = new PdoParams(info.RxPdoInfo);
		TxPdos = new PdoParams(info.TxPdoInfo);
		if (InitDev)
		{
			RxPdos.ForEach(delegate(PdoInfo p)
			{
				if (p.Assign != 0)
				{
					p.SetAssign(1);
				}
			});
			TxPdos.ForEach(delegate(PdoInfo p)
			{
				if (p.Assign != 0)
				{
					p.SetAssign(4);
				}
			});
		}
	}

	/// <summary>
	/// Same steps as the DeviceInfo constructor, but the PDO lists come from one module instead of
	/// the whole device.
	/// </summary>
	public AllPdoParams(Module info, bool InitDev)
	{
		info.InitPdos();
		RxPdos = new PdoParams(info.RxPdoInfo);
		TxPdos = new PdoParams(info.TxPdoInfo);
		if (InitDev)
		{
			RxPdos.ForEach(delegate(PdoInfo p)
			{
				if (p.Assign != 0)
				{
					p.SetAssign(1);
				}
			});
			TxPdos.ForEach(delegate(PdoInfo p)
			{
				if (p.Assign != 0)
				{
					p.SetAssign(4);
				}
			});
		}
	}

	/// <summary>
	/// Both outputs start from the Assign-1 entries of each list and then grow. They gain the
	/// opposite-side entry that names pdo in its ExcludePdos. They also gain those same-side
	/// entries that pdo excludes and that a selected opposite-side entry also excludes.
	/// </summary>
	public void GetExcludes(PdoInfo pdo, out List<string> rxExcludes, out List<string> txExcludes)
	{
		rxExcludes = null;
		txExcludes = null;
		if (pdo.IsTx())
		{
			rxExcludes = RxPdos.Excludes().ConvertAll((PdoInfo p) => p.ToString());
			txExcludes = TxPdos.Excludes().ConvertAll((PdoInfo p) => p.ToString());
			PdoInfo excludingRx = RxPdos.ExcludeBy(pdo);
			if (excludingRx != null)
			{
				rxExcludes.Add(excludingRx.ToString());
			}
			List<PdoInfo> excludedTx = TxPdos.Excludes(pdo);
			if (excludedTx.Count > 0)
			{
				// A transmit PDO excluded by pdo is reported only if some receive PDO with assign
				// code 1 also lists it by name in ExcludePdos.
				List<PdoInfo> assignedRx = RxPdos.FindAll((PdoInfo p) => p.Assign == 1);
				foreach (PdoInfo p in excludedTx)
				{
					if (assignedRx.Exists((PdoInfo a) => a.ExcludePdos.Exists((string b) => b.Equals(p.ToString()))))
					{
						txExcludes.Add(p.ToString());
					}
				}
			}
			return;
		}
		txExcludes = TxPdos.Excludes().ConvertAll((PdoInfo p) => p.ToString());
		rxExcludes = RxPdos.Excludes().ConvertAll((PdoInfo p) => p.ToString());
		PdoInfo excludingTx = TxPdos.ExcludeBy(pdo);
		if (excludingTx != null)
		{
			txExcludes.Add(excludingTx.ToString());
		}
		List<PdoInfo> excludedRx = RxPdos.Excludes(pdo);
		if (excludedRx.Count > 0)
		{
			List<PdoInfo> assignedTx = TxPdos.FindAll((PdoInfo p) => p.Assign == 4);
			foreach (PdoInfo p in excludedRx)
			{
				if (assignedTx.Exists((PdoInfo a) => a.ExcludePdos.Exists((string b) => b.Equals(p.ToString()))))
				{
					rxExcludes.Add(p.ToString());
				}
			}
		}
	}

	public PdoParams GetPdoList(PdoInfo pdo)
	{
		return pdo.IsTx() ? TxPdos : RxPdos;
	}

	public PdoParams GetOppositePdoList(PdoInfo pdo)
	{
		return pdo.IsTx() ? RxPdos : TxPdos;
	}

	public SlavePDOType GetPdoType(PdoInfo pdo)
	{
		return pdo.IsTx() ? SlavePDOType.PdoTypeTX : SlavePDOType.PdoTypeRX;
	}
}
