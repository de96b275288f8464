/*
 * Contract for checking a command byte and parsing raw bytes into axis configs.
 */
using System.Collections.Generic;

namespace ConfigParsing
{
	internal interface IConfigParser
	{
		bool IsValidCommand(byte command);
		bool ParseConfig(byte[] data, List<AxisConfiguration.AxisCfg.SingleAxisConfigInfo> configs, out string errMsg);
	}
}
