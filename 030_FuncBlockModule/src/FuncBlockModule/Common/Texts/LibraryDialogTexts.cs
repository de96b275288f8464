using System.Collections.Generic;
using System.Windows.Forms;

namespace FuncBlockModule.FunctionLibsPanel.StringTable
{
    /// <summary>Texts of the library properties dialog (each text is its name: no text table here).</summary>
    public static class LibraryDialogTexts
    {
        public static string OK { get { return "OK"; } }
        public static string Cancel { get { return "Cancel"; } }
        public static string LibFilePropTitle { get { return "LibFilePropTitle"; } }
        public static string LibraryName { get { return "LibraryName"; } }
        public static string Version { get { return "Version"; } }
        public static string Author { get { return "Author"; } }
        public static string Desc { get { return "Desc"; } }
        public static string ModifyTime { get { return "ModifyTime"; } }
        public static string NoLibraryName { get { return "NoLibraryName"; } }
        public static string Sure { get { return "Sure"; } }
        public static string ExistSameNameLibrary { get { return "ExistSameNameLibrary {0}"; } }
        public static string NoUsers { get { return "NoUsers"; } }
    }
}

namespace FuncBlockModule.Common.MultiLanguage
{
    /// <summary>Icons of the module's message boxes.</summary>
    public static class MessageBoxes
    {
        public static readonly MessageBoxIcon ErrorIcon = MessageBoxIcon.Error;

        /// <summary>Shows an error message; where it was raised goes to the log.</summary>
        public static void ShowError(string message, string caption, string method, string file, int line)
        {
            System.Diagnostics.Trace.WriteLine(string.Format("{0} ({1}:{2}): {3}", method, file, line, message));
            MessageBox.Show(message, caption, MessageBoxButtons.OK, ErrorIcon);
        }
    }
}

namespace FuncBlockModule.GlobalInfo.My
{
    /// <summary>The users of the module's configuration.</summary>
    public static class CSConfig
    {
        public static readonly List<string> Users = new List<string>();
    }
}

namespace FuncBlockModule.Business.CLib
{
    using FuncBlockModule.Core.FunctionLibraryNS;

    public static class CFuncLibFileHandler
    {
        /// <summary>A project library of that name is loaded.</summary>
        public static bool ExistLibByName(string name)
        {
            return ProjectLibraryManager.LoadedLibraries.Exists(l => l.Name == name);
        }
    }
}
