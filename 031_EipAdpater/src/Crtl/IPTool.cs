using System;

namespace EipAdpater.Crtl
{
    /// <summary>
    /// A counter over a dotted IPv4 address. The constructor throws on fewer than four parts or on
    /// parts that are not numbers, and it does not check the range.
    /// </summary>
    public class IPTool
    {
        int octet1, octet2, octet3, octet4;
        public IPTool(string ip)
        {
            string[] s = ip.Trim().Replace(" ", "").Split('.');
            octet1 = int.Parse(s[0]);
            octet2 = int.Parse(s[1]);
            octet3 = int.Parse(s[2]);
            octet4 = int.Parse(s[3]);
        }
        public void IPAdd()
        {
            octet4++;
            if (octet4 > 255) { octet4 = 0; octet3++; }
            if (octet3 > 255) { octet3 = 0; octet2++; }
            if (octet2 > 255) { octet2 = 0; octet1++; }
            if (octet1 > 255) { octet1 = 0; }
        }
        public override string ToString()
        {
            string add = string.Format("{0}.{1}.{2}.{3}", octet1, octet2, octet3, octet4);
            return add;
        }
    }
}
