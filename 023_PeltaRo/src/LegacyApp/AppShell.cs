using System;
using System.IO;
using System.Windows.Forms;

namespace LegacyApp
{
    internal static class AppShell
    {
        /// <summary>
        /// The program's folder, ending with a separator.
        /// </summary>
        public static string StartupDir
        {
            get { return Application.StartupPath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// The folder for the user's data, under the program's folder.
        /// </summary>
        public static string DataDirectory
        {
            get { return StartupDir + "Data"; }
        }

        /// <summary>
        /// The file of the system register comments, in the data folder.
        /// </summary>
        public static string ReservedTextC()
        {
            return Path.Combine(DataDirectory, "SysRegComment.dat");
        }

        /// <summary>
        /// Reads a serialized object from path into obj; false (obj unchanged) when the file is missing
        /// or unreadable. showErr is for callers that report the failure themselves.
        /// </summary>
        public static bool TryReadRefObject(ref object obj, string path, bool showErr)
        {
            if (!File.Exists(path))
                return false;
            try
            {
                using (FileStream fs = File.OpenRead(path))
                    obj = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(fs);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
