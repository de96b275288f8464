using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace EIP_EDS.EdsAna
{
    /// <summary>
    /// Reads an EtherNet/IP description (EDS) file: "[Section]" headers and "Key = value;" entries,
    /// '$' starting a comment; values may be quoted and span lines.
    /// </summary>
    public static class EdsReader
    {
        public static Dictionary<string, Dictionary<string, string>> Read(string path)
        {
            var sections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> current = null;
            var entry = new StringBuilder();
            foreach (string raw in File.ReadAllLines(path, Encoding.Default))
            {
                string line = StripComment(raw).Trim();
                if (entry.Length == 0 && line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    sections[line.Substring(1, line.Length - 2).Trim()] = current;
                    continue;
                }
                if (current == null || line.Length == 0)
                    continue;
                entry.Append(line).Append(' ');
                // Entries end at a ';' outside quotes; a line may hold several or part of one.
                string text = entry.ToString();
                int start = 0;
                bool quoted = false;
                for (int i = 0; i < text.Length; i++)
                {
                    if (text[i] == '"') quoted = !quoted;
                    else if (text[i] == ';' && !quoted)
                    {
                        string item = text.Substring(start, i - start);
                        int eq = item.IndexOf('=');
                        if (eq > 0)
                            current[item.Substring(0, eq).Trim()] = Unquote(item.Substring(eq + 1).Trim());
                        start = i + 1;
                    }
                }
                entry.Clear();
                if (text.Substring(start).Trim().Length > 0)
                    entry.Append(text.Substring(start));
            }
            return sections;
        }

        /// <summary>
        /// Value of key in section, "" when missing.
        /// </summary>
        public static string Get(Dictionary<string, Dictionary<string, string>> eds, string section, string key)
        {
            Dictionary<string, string> s;
            string v;
            return eds.TryGetValue(section, out s) && s.TryGetValue(key, out v) ? v : "";
        }

        /// <summary>
        /// Numeric value (decimal or 0x hex) of key in section, 0 when missing or not a number.
        /// </summary>
        public static ushort GetNumber(Dictionary<string, Dictionary<string, string>> eds, string section, string key)
        {
            string v = Get(eds, section, key);
            ushort n;
            if (v.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return ushort.TryParse(v.Substring(2), NumberStyles.HexNumber, null, out n) ? n : (ushort)0;
            return ushort.TryParse(v, out n) ? n : (ushort)0;
        }

        static string StripComment(string line)
        {
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                if (line[i] == '"') quoted = !quoted;
                else if (line[i] == '$' && !quoted) return line.Substring(0, i);
            }
            return line;
        }

        static string Unquote(string v)
        {
            // Adjacent quoted pieces ("a" "b") join into one string.
            if (!v.StartsWith("\""))
                return v;
            var sb = new StringBuilder();
            bool quoted = false;
            foreach (char c in v)
            {
                if (c == '"') quoted = !quoted;
                else if (quoted) sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
