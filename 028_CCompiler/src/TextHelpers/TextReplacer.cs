using System;
using System.Text.RegularExpressions;


namespace TextHelpers
{
    internal class TextReplacer
    {
        private static MatchEvaluator replaceMatch = new MatchEvaluator(EvaluateMatch);

        public static string Normalize(string text)
        {
            // Alternates block comments, line comments (Multiline lets $ stop before each newline)
            // and runs of non-slash characters; Singleline lets a block comment span lines.
            // EvaluateMatch hands every match back unchanged.
            string filter = Regex.Replace(text, @"(?'commtext'/\*.*?\*/)|(?'commtext'//.*?$)|(?'text'[^/]+)", replaceMatch, RegexOptions.Multiline | RegexOptions.Singleline);
            return filter;
        }

        public static string Strip(string text)
        {
            // Ascending order keeps each tag shifted only once: i=0 turns "[SO.EN.0]" into
            // "[SO.EN.-1]", then i=1 turns "[SO.EN.1]" into "[SO.EN.0]". Going from 2 down to 0
            // would shift "[SO.EN.1]" twice.
            for (int i = 0; i < 3; i++)
            {
                text = text.Replace("[SO.EN." + i + "]", string.Format("[SO.EN.{0}]", i - 1));
            }

            return text;
        }

        public static string EvaluateMatch(System.Text.RegularExpressions.Match match)
        {
            return match.Value;
        }

        public static string ReplaceText(string str, string path)
        {
            // Deletes every exact, case-sensitive occurrence of "Path=" + path + ";". For example,
            // path "a/b" removes "Path=a/b;".
            return str.Replace(string.Format("Path={0};", path), "");
        }

        private static string HandleMatch(System.Text.RegularExpressions.Match match)
        {
            return null;
        }

        public static class ConsoleOutput
        {
            private static string text;

            public static void Write(string value)
            {
            }

            public static string CurrentText
            {
                get { return null; }
            }
        }
    }
}
