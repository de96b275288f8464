/*
 * Parses a text support configuration and answers whether a feature is enabled for a fixed model
 * name. XJConfigFileParse reads the whole text in its constructor and sorts each line into a
 * config entry, an alias list, a section header, or an item belonging to the latest header. While
 * doing so it expands alias names inside item values. SupportConfig parses support.ini from the
 * application base directory on first use, looks the feature up in the SUPPORT section, and
 * applies include/exclude rules against a model name and a serial name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace ObteLio
{
    public class XJConfigFileParse
    {
        Dictionary<string, string> m_dictConfig;
        /// <summary>
        /// Alias name mapped to its comma-separated values; an alias only expands items that come
        /// after it in the text.
        /// </summary>
        Dictionary<string, string[]> m_dictAlias;
        /// <summary>
        /// Section name → item name → parameter name → values after alias expansion; a repeated
        /// section, item or parameter name throws from Dictionary.Add.
        /// </summary>
        Dictionary<string, Dictionary<string, Dictionary<string, List<string>>>> m_sections;
        public Dictionary<string, Dictionary<string, Dictionary<string, List<string>>>> Sections
        {
            get { return m_sections; }
        }
        Dictionary<string, List<string>> m_sortNames;
        public XJConfigFileParse(string content)
        {
            // Only CRLF breaks lines, so text with bare LF endings arrives as a single line.
            string[] lines = content.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
			
			m_dictConfig = new Dictionary<string, string>();
            m_dictAlias = new Dictionary<string, string[]>();
            m_sections = new Dictionary<string, Dictionary<string, Dictionary<string, List<string>>>>();
            m_sortNames= new Dictionary<string, List<string>>();

            Regex m_configItemRegex = new Regex(";CONFIG(?<name>[^\\s]+)=(?<value>.+)");
            Regex m_aliasItemRegex = new Regex(";ALIAS(?<name>[^\\s]+)=(?<value>.+)");
            // Needs five or more dashes after a dash-free name, e.g. SUPPORT----- opens section
            // SUPPORT; the pattern is not anchored, so it can match inside a longer line.
            Regex m_sectionRegex = new Regex(@"(?<name>[^-]+)---{3,}");
            Regex deleteSpace = new Regex(@"\s+");
			
			string currentSecName = "";
			
            foreach (string l in lines)
            {
				// All whitespace is stripped first, so names and values never contain spaces.
				string line = deleteSpace.Replace(l, "");

                if (line.Length == 0)
                    continue;
				
                // Config and alias are tried before sections, so those lines never become sections
                // or items.
                if (Parse_config(m_configItemRegex, line))
                    continue;

                if (Parse_alias(m_aliasItemRegex, line))
                    continue;

                if (Parse_Section(m_sectionRegex, line, ref currentSecName))
                    continue;

                // An item before any section header uses the name "", which has no entry, so it
                // throws.
                Parse_Item(line, currentSecName);
            }
        }

        private bool Parse_alias(Regex r, string line)
        {
            Match m = r.Match(line);
            if (!m.Success)
                return false;

            m_dictAlias.Add(m.Groups["name"].Value, m.Groups["value"].Value.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));

            return true;
        }
		
        private bool Parse_config(Regex r, string line)
        {
            Match m = r.Match(line);
            if (!m.Success)
                return false;

            m_dictConfig.Add(m.Groups["name"].Value, m.Groups["value"].Value);

            return true;
        }

        private bool Parse_Section(Regex r, string line, ref string secName)
        {
            Match m = r.Match(line);
            if (!m.Success)
                return false;

            secName = m.Groups["name"].Value;
            m_sections.Add(secName, new Dictionary<string, Dictionary<string, List<string>>>());
            m_sortNames.Add(secName, new List<string>());

            return true;
        }

        private void Parse_Item(string line, string secName)
        {
            // E.g. "FEAT:(INC_S:XD2,XD3)(EXC_M:A)" gives FEAT, "INC_S:XD2,XD3" and "EXC_M:A"; each
            // later part then splits on ':' and ',' into a parameter name and its values.
            string[] items = line.Split(new string[] { ":(", ")(", ")" }, StringSplitOptions.RemoveEmptyEntries);

            Dictionary<string, List<string>> dictPara = new Dictionary<string, List<string>>();
            for (int j = 1; j < items.Length; j++)
            {
                string[] r = items[j].Split(new string[] { ":", "," }, StringSplitOptions.RemoveEmptyEntries);
                List<string> values = new List<string>();
                for (int p = 1; p < r.Length; p++)
                {
                    if (m_dictAlias.ContainsKey(r[p]))
                        values.AddRange(m_dictAlias[r[p]]);
                    else
                        values.Add(r[p]);
                }

                dictPara.Add(r[0], values);
            }
            m_sections[secName].Add(items[0], dictPara);

            // 保证排序
            m_sortNames[secName].Add(items[0]);
        }
    }

    public class SupportConfig
    {
        static XJConfigFileParse m_cfg;

        static void Init()
        {
            // Parsed once; later calls reuse the result, so later edits to support.ini are not
            // seen.
            if (m_cfg != null)
                return;

            m_cfg = new XJConfigFileParse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "support.ini")));
        }
		
        /// <summary>
        /// Rules run in fixed order: model include, model exclude, serial include, serial exclude.
        /// If INC_S exists without a match the answer is false; with no rule at all it is true.
        /// E.g. {INC_S:[XD3]} gives false, {EXC_S:[XD3]} gives true.
        /// </summary>
        static bool SupportInternel(Dictionary<string, List<string>> items, string modelName)
        {
            const string serialName = "XD2";

            if (items.ContainsKey("INC_M"))
                if (items["INC_M"].IndexOf(modelName) > -1)
                    return true;

            if (items.ContainsKey("EXC_M"))
                if (items["EXC_M"].IndexOf(modelName) > -1)
                    return false;

            if (items.ContainsKey("INC_S"))
                if (items["INC_S"].IndexOf(serialName) > -1)
                    return true;

            if (items.ContainsKey("EXC_S"))
                if (items["EXC_S"].IndexOf(serialName) > -1)
                    return false;

            if (items.ContainsKey("INC_S"))
                return false;

            return true;
        }
		
		static bool Support(string modelName, string name)
        {
            Init();

            // A missing SUPPORT section throws KeyNotFoundException from the indexer; an unknown
            // feature name throws here.
            if (!m_cfg.Sections["SUPPORT"].ContainsKey(name))
                throw new Exception("unknow module support config:" + name);

            Dictionary<string, List<string>> items = m_cfg.Sections["SUPPORT"][name];
            return SupportInternel(items, modelName);
        }

        public static bool Support(string name)
        {
			const string modelName = "XD2-60";
			
            return Support(modelName, name);
        }
    }
}
