using System;
using System.Globalization;

namespace EthercatParamsConfigV2
{
	// Object indexes are hex text, with or without "0x" (StartupParam.GetLineOffset).
	internal static class CustomConvert
	{
		public static int ToDecSigned(string hex)
		{
			string s = (hex ?? "").Trim();
			if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
			{
				s = s.Substring(2);
			}
			return int.Parse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
		}
	}
}
