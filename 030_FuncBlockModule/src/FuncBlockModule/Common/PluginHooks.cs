using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CCompiler.Common;
using Support.InstInfoNS;

namespace FuncBlockModule.Common
{
    /// <summary>Folders of the module under its start folder, set by InitTools.</summary>
    public static class Tools
    {
        public static string StartupPath;
        public static string Nation;
        public static string TOOL_INC;
        public static string FuncBlockLibName;

        public static void InitTools(string startupPath, string nation)
        {
            StartupPath = string.IsNullOrEmpty(startupPath) ? AppDomain.CurrentDomain.BaseDirectory : Path.GetFullPath(startupPath);
            Nation = nation;
            TOOL_INC = Path.Combine(StartupPath, "CTools", "include");
            FuncBlockLibName = "FuncBlockLib";
        }

        public static string GetCompilePath() { return Path.Combine(StartupPath, "CTools", "bin"); }
        public static string GetSaveSourcePath() { return Path.Combine(StartupPath, "Source"); }
        public static string GetSaveHeaderPath() { return Path.Combine(StartupPath, "Header"); }
        public static string GetLangFolder() { return Path.Combine(StartupPath, "Language"); }
        public static string GetSaveZipFolder() { return Path.Combine(StartupPath, "Zip"); }
        public static string GetTOOL_INC() { return TOOL_INC; }
    }

    /// <summary>The instruction names C blocks may not take, read from the start folder's list.</summary>
    public static class Inst_TMCmdList
    {
        public static readonly List<string> Commands = new List<string>();

        public static void InitTMCmd(string startupPath)
        {
            Commands.Clear();
            string file = Path.Combine(string.IsNullOrEmpty(startupPath) ? AppDomain.CurrentDomain.BaseDirectory : startupPath, "TMCmd.txt");
            if (File.Exists(file))
                foreach (string line in File.ReadAllLines(file))
                    if (line.Trim().Length > 0)
                        Commands.Add(line.Trim());
        }
    }

    public static class TreeViewOperation
    {
        /// <summary>Shows a node greyed out.</summary>
        public static void ChangeNodeToGray(TreeView tree, TreeNode node)
        {
            node.ForeColor = Color.Gray;
        }
    }

    /// <summary>The module's settings, in Config.ini of the start folder.</summary>
    public static class Config
    {
        private static IniFiles.IniFile File
        {
            get { return new IniFiles.IniFile(Path.Combine(Tools.StartupPath ?? AppDomain.CurrentDomain.BaseDirectory, "Config.ini"), Encoding.UTF8); }
        }

        public static int ReadIntValue(string section, string key)
        {
            int value;
            return int.TryParse(File.ReadString(section, key, "0"), out value) ? value : 0;
        }

        public static string ReadStringValue(string section, string key)
        {
            return File.ReadString(section, key, "");
        }

        public static void WriteStringValue(string section, string key, string value)
        {
            File.WriteString(section, key, value);
        }
    }

    /// <summary>What of the project's C library files needs saving.</summary>
    public static class LibraryFile
    {
        public static bool SourceChanged, HeaderChanged, FuncLibChanged;

        public static void NeedSaveSource() { SourceChanged = true; }
        public static void SetNeedSaveHeader() { HeaderChanged = true; }
        public static void SetNeedSaveFuncLib() { FuncLibChanged = true; }
    }

    public static class ProgramParam
    {
        /// <summary>The CPU kind the blocks are compiled for.</summary>
        public static string getHardware()
        {
            return Hardware.CPU.ToString();
        }
    }

    public static class FMVersion
    {
        /// <summary>Format version of a block file: its first four bytes, or the default when it has none.</summary>
        public static int DecideVersion(string path, int defaultVersion)
        {
            if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
                return defaultVersion;
            byte[] head = new byte[4];
            using (var stream = System.IO.File.OpenRead(path))
                if (stream.Read(head, 0, 4) < 4)
                    return defaultVersion;
            int version = BitConverter.ToInt32(head, 0);
            return version > 0 && version < 0x100 ? version : defaultVersion;
        }
    }

    /// <summary>Editor dialog of a C block placed in a LAD program: its grid cells and instruction info.</summary>
    public class CFuncProgPOU : Form
    {
        public char[,] Matrix;
        public int IEC_IRow;
        public List<Dll_InstInfoStruct> dataCell;
    }
}
