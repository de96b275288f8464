using System.IO;

namespace Support.TaskNS
{
    /// <summary>Keeps a copy of a file before it is overwritten, to recover it from.</summary>
    public static class BackUpRecoverManager
    {
        /// <summary>Copies path to path.bak when it exists (overwriting an older copy when asked).</summary>
        public static void AddBackUpFile(string path, bool overwrite, bool deleteSource)
        {
            if (!File.Exists(path))
                return;
            string backup = path + ".bak";
            if (File.Exists(backup) && !overwrite)
                return;
            File.Copy(path, backup, true);
            if (deleteSource)
                File.Delete(path);
        }
    }
}
