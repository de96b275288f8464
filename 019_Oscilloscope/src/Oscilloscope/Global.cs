using System.Collections.Generic;

namespace Oscilloscope
{
    /// <summary>
    /// Register prefixes and the type code of each (the PLC's internal register types), in the order the
    /// address rules try them.
    /// </summary>
    public static class Global
    {
        public static readonly List<KeyValuePair<string, int>> addrtable = new List<KeyValuePair<string, int>>
        {
            new KeyValuePair<string, int>("X", 0x01), new KeyValuePair<string, int>("Y", 0x02),
            new KeyValuePair<string, int>("M", 0x03), new KeyValuePair<string, int>("S", 0x04),
            new KeyValuePair<string, int>("T", 0x05), new KeyValuePair<string, int>("C", 0x06),
            new KeyValuePair<string, int>("ET", 0x07), new KeyValuePair<string, int>("HM", 0x08),
            new KeyValuePair<string, int>("HS", 0x09), new KeyValuePair<string, int>("HT", 0x0A),
            new KeyValuePair<string, int>("HC", 0x0B), new KeyValuePair<string, int>("HSC", 0x0C),
            new KeyValuePair<string, int>("SM", 0x0D), new KeyValuePair<string, int>("SEM", 0x12),
            new KeyValuePair<string, int>("D", 0x80), new KeyValuePair<string, int>("CD", 0x82),
            new KeyValuePair<string, int>("SD", 0x83), new KeyValuePair<string, int>("ID", 0x86),
            new KeyValuePair<string, int>("QD", 0x87), new KeyValuePair<string, int>("HD", 0x88),
            new KeyValuePair<string, int>("HSD", 0x8C), new KeyValuePair<string, int>("FD", 0x8D),
            new KeyValuePair<string, int>("SFD", 0x8E), new KeyValuePair<string, int>("FS", 0x91),
            new KeyValuePair<string, int>("MFD", 0x92),
        };
    }
}
