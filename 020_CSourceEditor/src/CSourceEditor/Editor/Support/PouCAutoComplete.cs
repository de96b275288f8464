using System.Collections.Generic;
using System.Text.RegularExpressions;
using CSourceEditor.Editor.Base;

namespace CSourceEditor.Editor.Support
{
    /// <summary>
    /// Completion list of a C editor: the variables declared above the caret line, or the members
    /// of a structure variable once SetAutoCompleteType named one.
    /// </summary>
    public class PouCAutoComplete
    {
        private static readonly Regex Declaration = new Regex(@"^\s*(?:(?:const|static|volatile|extern|struct|unsigned|signed)\s+)*(\w+)\s*(\*?)\s*(\w+)\s*(?:\[[^\]]*\])?\s*(?:=[^;]*)?;\s*(?://\s*(.*))?$");

        public CodeEditor MainEditor;
        public bool AutoCompleteSwitch = true;
        public List<AutoCompleteItem> _items = new List<AutoCompleteItem>();
        private string memberOf;

        public PouCAutoComplete(CodeEditor editor)
        {
            MainEditor = editor;
        }

        public class AutoCompleteItem
        {
            public string name;
            public string type;
            public string declaration;
            public string commnet;
        }

        /// <summary>Builds the list for the caret line when asked to show it.</summary>
        public void AutoCListTrigger(bool show)
        {
            if (show)
                MakeAutoCompleteList(MainEditor.LineFromPosition(MainEditor.CurrentPosition));
        }

        /// <summary>The next list gives the members of the structure variable variableName.</summary>
        public void SetAutoCompleteType(string variableName, bool isPointer, int curLine)
        {
            memberOf = variableName;
            MakeAutoCompleteList(curLine);
        }

        public void MakeAutoCompleteList(int curLine)
        {
            _items = new List<AutoCompleteItem>();
            if (!AutoCompleteSwitch || MainEditor == null)
                return;
            List<AutoCompleteItem> declared = new List<AutoCompleteItem>();
            int last = System.Math.Min(curLine, MainEditor.Lines.Count - 1);
            for (int i = 0; i <= last; i++)
            {
                Match m = Declaration.Match(MainEditor.GetLine(i));
                if (m.Success && m.Groups[1].Value != "return")
                    declared.Add(new AutoCompleteItem { name = m.Groups[3].Value, type = m.Groups[1].Value + m.Groups[2].Value, declaration = m.Value.Trim(), commnet = m.Groups[4].Value });
            }
            if (memberOf == null)
            {
                _items = declared;
                return;
            }
            AutoCompleteItem variable = declared.Find(d => d.name == memberOf);
            memberOf = null;
            if (variable != null)
                _items = StructMembers(variable.type.TrimEnd('*'));
        }

        /// <summary>The fields declared in "struct type {...}" or "typedef struct {...} type;".</summary>
        private List<AutoCompleteItem> StructMembers(string type)
        {
            List<AutoCompleteItem> members = new List<AutoCompleteItem>();
            string[] lines = MainEditor.Text.Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (!Regex.IsMatch(lines[i], @"\bstruct\b(\s+" + Regex.Escape(type) + @"\b)?\s*\{?\s*$"))
                    continue;
                List<AutoCompleteItem> fields = new List<AutoCompleteItem>();
                int j = i + 1;
                for (; j < lines.Length && !lines[j].TrimStart().StartsWith("}"); j++)
                {
                    Match m = Declaration.Match(lines[j]);
                    if (m.Success)
                        fields.Add(new AutoCompleteItem { name = m.Groups[3].Value, type = m.Groups[1].Value + m.Groups[2].Value, declaration = m.Value.Trim(), commnet = m.Groups[4].Value });
                }
                bool named = Regex.IsMatch(lines[i], @"\bstruct\s+" + Regex.Escape(type) + @"\b")
                    || (j < lines.Length && Regex.IsMatch(lines[j], @"}\s*" + Regex.Escape(type) + @"\s*;"));
                if (named)
                    members.AddRange(fields);
            }
            return members;
        }
    }
}
