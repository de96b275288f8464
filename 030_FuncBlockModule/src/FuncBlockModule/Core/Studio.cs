using System;
using System.IO;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;

namespace FuncBlockModule.Core
{
    /// <summary>Case handling of a search.</summary>
    public enum FuzzyQuery { CASE_SENSITIVE, IGNORE_CASE }

    /// <summary>
    /// Matches a search text against a target (the whole target, or a part of it) and finds it in
    /// the code text: Result is its line, ColStart/ColEnd its place in the code.
    /// </summary>
    public class studio
    {
        public int Result;
        public int ColStart;
        public int ColEnd;

        public bool Compare(string search, string target, string code, object searched, bool wholeWord, FuzzyQuery mode, out string location)
        {
            location = target;
            StringComparison cmp = mode == FuzzyQuery.CASE_SENSITIVE ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            if (search == null || target == null)
                return false;
            bool match = wholeWord ? string.Equals(search, target, cmp) : target.IndexOf(search, cmp) >= 0;
            if (!match)
                return false;
            int at = string.IsNullOrEmpty(code) ? -1 : code.IndexOf(search, cmp);
            ColStart = at < 0 ? 0 : at;
            ColEnd = at < 0 ? 0 : at + search.Length;
            Result = at < 0 ? 0 : code.Take(at).Count(c => c == '\n');
            return true;
        }
    }

    /// <summary>Writes one entry of a zip file, creating the file when it is missing.</summary>
    public static class ZipHelper
    {
        public static void UpdateFileInZip(string zipPath, string entryName, byte[] data)
        {
            ZipFile zip = File.Exists(zipPath) ? new ZipFile(zipPath) : ZipFile.Create(zipPath);
            using (zip)
            {
                zip.BeginUpdate();
                zip.Add(new BytesSource(data), entryName);
                zip.CommitUpdate();
            }
        }

        private class BytesSource : IStaticDataSource
        {
            private readonly byte[] data;

            public BytesSource(byte[] data) { this.data = data; }

            public Stream GetSource() { return new MemoryStream(data); }
        }
    }
}
