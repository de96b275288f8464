/*
 * Contract for checking an address and turning axis configs into bytes.
 */
using System.Collections.Generic;

namespace ConfigSerialization
{
	internal interface IConfigSerializer
	{
		bool IsValidAddress(uint address);
		byte[] Serialize(List<AxisConfiguration.AxisCfg.SingleAxisConfigInfo> configs);
	}
}
