/*
 * Holds a dotted address as four integers, parsed once in the constructor and joined again by
 * ToString. IPAdd passes the current text to the adapter's IPTool, has that object step the
 * address, and then reads the four parts back from its text. The values round-trip as strings, so
 * this object and the adapter's copy never share state.
 */
using System;
using System.Runtime.CompilerServices;

namespace EipScanner.Crtl
{
	public class IPTool
	{
		private int firstOctet;

		private int secondOctet;

		private int thirdOctet;

		private int fourthOctet;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IPTool(string ip)
		{
			string[] strArrays = ip.Split(new char[] { '.' });
			string[] strArrays1 = strArrays;
			this.firstOctet = Convert.ToInt32(strArrays1[0]);
			string[] strArrays2 = strArrays;
			this.secondOctet = Convert.ToInt32(strArrays2[1]);
			string[] strArrays3 = strArrays;
			this.thirdOctet = Convert.ToInt32(strArrays3[2]);
			string[] strArrays4 = strArrays;
			this.fourthOctet = Convert.ToInt32(strArrays4[3]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void IPAdd()
		{
			// The counting is the EIP adapter's IPTool's (one copy).
			EipAdpater.Crtl.IPTool tool = new EipAdpater.Crtl.IPTool(this.ToString());
			tool.IPAdd();
			// int.Parse throws if the adapter's text does not have four numeric parts. It also
			// throws if any part does not fit an int.
			string[] s = tool.ToString().Split('.');
			this.firstOctet = int.Parse(s[0]);
			this.secondOctet = int.Parse(s[1]);
			this.thirdOctet = int.Parse(s[2]);
			this.fourthOctet = int.Parse(s[3]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			return string.Format("{0}.{1}.{2}.{3}", this.firstOctet, this.secondOctet, this.thirdOctet, this.fourthOctet);
		}
	}
}
