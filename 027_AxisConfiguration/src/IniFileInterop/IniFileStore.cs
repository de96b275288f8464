/*
 * Reads and writes INI files through the Win32 private-profile functions in kernel32, declared
 * here by P/Invoke. The instance keeps a file path, a buffer size, an encoding and a public
 * section name. The public methods cover reading strings and integers, writing values, listing
 * keys and sections, and deleting keys and sections, with private raw helpers for strings and
 * integers.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace IniFileInterop
{
    /// <summary>
    /// INI文件读写类。
    /// </summary>
    class IniFileStore
    {
        private string filePath;
        private int bufferSize;
        public string SectionName;
        /// <summary>
        /// The string-read and int-read imports take section, key and default as byte[] rather than
        /// string, so the runtime does no text conversion for them. Under the default ANSI binding
        /// those arrays are read as code-page bytes and must end in a zero byte.
        /// </summary>
        private System.Text.Encoding encoding;
        // API函数声明
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString", SetLastError = true)]
        private static extern int WritePrivateProfileString(string section, string key, string value, string fileName);
        /// <summary>
        /// Stores the data bytes as hex text plus a checksum. The size is a byte count, and the
        /// same size must be given to GetPrivateProfileStruct for the read to succeed.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileStruct", SetLastError = true)]
        private static extern int WritePrivateProfileStruct(string section, string key, string data, int size, string fileName);
        /// <summary>
        /// Copies at most size characters into returnedValue and returns the count copied, not
        /// counting the terminator. A null section or key fills the buffer with names separated by
        /// zero bytes and ended by a double zero, and a result of size minus 1 or 2 means the
        /// buffer was too small.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString", SetLastError = true)]
        private static extern int GetPrivateProfileString(byte[] section, byte[] key, byte[] defaultValue, byte[] returnedValue, int size, string fileName);
        /// <summary>
        /// Returns defaultValue when the key is missing, and otherwise the integer parsed from the
        /// leading digits of the stored text.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileInt", SetLastError = true)]
        private static extern int GetPrivateProfileInt(byte[] section, byte[] key, int defaultValue, string fileName);
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileStruct", SetLastError = true)]
        private static extern int GetPrivateProfileStruct(string section, string key, byte[] data, int size, string fileName);

        public IniFileStore(string path, System.Text.Encoding textEncoding) { }

        public string FilePath
        {
            get { return null; }
            set { }
        }

        public int BufferSize
        {
            get { return 0; }
            set { }
        }

        public string ReadValue(string section, string key, string defaultValue) { return null; }

        public string ReadObjectValue(string section, string key, object defaultValue) { return null; }

        public int ReadIntValue(string section, string key, int defaultValue) { return 0; }

        public string ReadKeyValue(string section, string key) { return null; }

        public string ReadKeyValueWithDefault(string section, string key, string defaultValue) { return null; }

        public string ReadKeyString(string section, string key) { return null; }

        public int ReadKeyInt(string section, string key) { return 0; }

        public void WriteKeyValue(string section, string key, string value) { }

        public void WriteKeyInt(string section, string key, int value) { }

        public void DeleteKey(string section, string key) { }

        public string[] ListKeys(string section) { return null; }

        public string[] ListSections() { return null; }

        public void DeleteSection(string section) { }

        private string ReadRawValue(string section, string key, string defaultValue) { return null; }

        private int ReadRawInt(string section, string key, int defaultValue) { return 0; }
    }
}
