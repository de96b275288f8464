/*
 * Plain serialisable settings; GenerateSlaveDevParam fills ShiftTime from the sync time.
 */
using System;

namespace EthercatParamsConfigV2;

[Serializable]
public class GeneralParams
{
	public int SmWatchDog;

	public int ShiftTime;

	public bool ExpertConfig;
}
