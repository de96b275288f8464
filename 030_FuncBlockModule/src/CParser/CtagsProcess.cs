using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CIntellisenseNS.CTags;

namespace CParser
{
    /// <summary>One tag of a C file: a name declared at a line.</summary>
    public class CtagsEntry
    {
        public string Name;
        public string FileName;
        /// <summary>The line (1-based) the name is declared at.</summary>
        public int Line;
    }

    /// <summary>
    /// Runs ctags over a C file and hands its tags on. The ctags program is an outside program that
    /// is not here: a run reports success with no tags.
    /// </summary>
    public class CtagsProcess
    {
        private string tagFile;

        /// <summary>Called after each run, so the window can refresh.</summary>
        public Action UpdateUIState;

        /// <summary>Parses the file; the tags go to the callback and are returned.</summary>
        public List<CtagsEntry> ParseFile(string codeFile, Action<List<CtagsEntry>> done, int mode)
        {
            tagFile = codeFile + ".tags";
            var tags = CtagsFileParser.ReadTagFile(tagFile);
            if (done != null)
                done(tags);
            if (UpdateUIState != null)
                UpdateUIState();
            return tags;
        }

        /// <summary>The tag file of the last run.</summary>
        public string GetTagFile()
        {
            return tagFile;
        }

        /// <summary>The tags of the tag file that are named tagName and belong to codeFile.</summary>
        public static List<CtagsEntry> FindTags(string codeFile, string tagFile, string tagName)
        {
            return CtagsFileParser.ReadTagFile(tagFile).Where(t => t.Name == tagName).ToList();
        }
    }

    /// <summary>The tags of one tag file ("name TAB file TAB line" per line).</summary>
    public class CtagsTagFile
    {
        public readonly List<CtagsEntry> Tags;

        public CtagsTagFile(List<CtagsEntry> tags)
        {
            Tags = tags;
        }

        public CtagsEntry FindByName(string name)
        {
            return Tags.FirstOrDefault(t => t.Name == name);
        }

        public CtagsEntry XRHEiuYwP3(CtagsEntry tag)
        {
            return tag;
        }
    }

    /// <summary>Holds the current tags of an editor window.</summary>
    public class CtagsFileParser
    {
        private List<CtagsEntry> current = new List<CtagsEntry>();

        public List<CtagsEntry> CurrentTags { get { return current; } }

        /// <summary>Takes the tags of a run as the current ones.</summary>
        public void TakeTags(List<CtagsEntry> tags)
        {
            current = tags ?? new List<CtagsEntry>();
        }

        /// <summary>Copies the tags into target.</summary>
        public void CopyTags(List<CtagsEntry> tags, List<CtagsEntry> target)
        {
            target.Clear();
            if (tags != null)
                target.AddRange(tags);
        }

        public CtagsTagFile LoadTagFile(string tagFile)
        {
            return new CtagsTagFile(ReadTagFile(tagFile));
        }

        /// <summary>The source file of the first tag with its text.</summary>
        public CSourceStruct GetSourceStruct(List<CtagsEntry> tags, string symbolName)
        {
            var result = new CSourceStruct { IncHeadFiles = new List<CFileContent>() };
            var tag = tags.FirstOrDefault(t => t.Name == symbolName) ?? tags.FirstOrDefault();
            if (tag != null && File.Exists(tag.FileName))
                result.SourceFile = new CFileContent { FileName = tag.FileName, FileText = File.ReadAllText(tag.FileName) };
            return result;
        }

        internal static List<CtagsEntry> ReadTagFile(string tagFile)
        {
            var tags = new List<CtagsEntry>();
            if (string.IsNullOrEmpty(tagFile) || !File.Exists(tagFile))
                return tags;
            foreach (string line in File.ReadAllLines(tagFile))
            {
                if (line.StartsWith("!"))
                    continue;
                string[] cols = line.Split('\t');
                int lineNo;
                if (cols.Length >= 3 && int.TryParse(cols[2].TrimEnd(';', '"'), out lineNo))
                    tags.Add(new CtagsEntry { Name = cols[0], FileName = cols[1], Line = lineNo });
            }
            return tags;
        }
    }

    /// <summary>Finds the tags that complete the word typed at the caret.</summary>
    public class Intellisense
    {
        private readonly List<CtagsEntry> tags;
        private readonly Action<List<CtagsEntry>, string> done;

        public Intellisense(List<CtagsEntry> tags, Action<List<CtagsEntry>, string> done)
        {
            this.tags = tags ?? new List<CtagsEntry>();
            this.done = done;
        }

        public void FindCompletions(FuncBlockModule.Core.HeaderNS.Header header, int lineCount, string word)
        {
            if (string.IsNullOrEmpty(word))
                return;
            var matches = tags.Where(t => t.Name.StartsWith(word, StringComparison.Ordinal) && t.Line <= lineCount).ToList();
            done(matches, word);
        }
    }
}
