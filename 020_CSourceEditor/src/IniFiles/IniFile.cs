/*
 * Reads and writes Windows INI files through the kernel32 private-profile functions, always
 * against the path in FileName. Text reads encode section, key and default as NUL-terminated byte
 * arrays in the chosen encoding and decode the filled buffer with that same encoding, while writes
 * pass plain strings. Several read helpers act only on specific section names and return fixed or
 * default values for all others. filePath and lastError are stored values that the API calls
 * neither read nor set.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace IniFiles
{
	internal class IniFile
	{
		private string filePath;

		private int lastError;

		public string FileName;

		private Encoding encoding;

		[DllImport("kernel32", EntryPoint = "WritePrivateProfileString", SetLastError = true)]
		private static extern int WritePrivateProfileString(string p0, string p1, string p2, string p3);

		[DllImport("kernel32", EntryPoint = "WritePrivateProfileStruct", SetLastError = true)]
		private static extern int WritePrivateProfileStruct(string p0, string p1, string p2, int p3, string p4);

		[DllImport("kernel32", EntryPoint = "GetPrivateProfileString", SetLastError = true)]
		private static extern int GetPrivateProfileString(byte[] p0, byte[] p1, byte[] p2, byte[] p3, int p4, string p5);

		[DllImport("kernel32", EntryPoint = "GetPrivateProfileInt", SetLastError = true)]
		private static extern int GetPrivateProfileInt(byte[] p0, byte[] p1, int p2, string p3);

		[DllImport("kernel32", EntryPoint = "GetPrivateProfileStruct", SetLastError = true)]
		private static extern int GetPrivateProfileStruct(string p0, string p1, byte[] p2, int p3, string p4);

		public IniFile(string fileName, Encoding encoding)
		{
			this.FileName = fileName;
			this.encoding = encoding;
			if (!File.Exists(fileName))
			{
				// Create returns an open stream; closing it at once frees the handle so that the
				// API calls can write to the new empty file.
				File.Create(this.FileName).Close();
			}
		}

		public string GetFilePath()
		{
			return this.filePath;
		}

		public void SetFilePath(string path)
		{
			this.filePath = path;
		}

		public int GetLastError()
		{
			return this.lastError;
		}

		public void SetLastErrorCode(int errorCode)
		{
			this.lastError = errorCode;
		}

		public string ReadString(string section, string key, string defaultValue)
		{
			// An empty result means the key is missing or its stored value is empty; in either
			// case defaultValue is returned.
			if (!string.IsNullOrEmpty(this.ReadValue(section, key, defaultValue)))
			{
				return this.ReadValue(section, key, defaultValue);
			}
			return defaultValue;
		}

		/// <summary>
		/// Writes the value to the file and returns what is then stored; the passed value when
		/// that reads back empty.
		/// </summary>
		public string WriteValue(string section, string key, object value)
		{
			this.WriteString(section, key, value.ToString());
			if (!string.IsNullOrEmpty(this.ReadValue(section, key, value.ToString())))
			{
				return this.ReadValue(section, key, value.ToString());
			}
			return value.ToString();
		}

		public int ReadInt(string section, string key, int defaultValue)
		{
			// Only "HistoryRevise" reaches the file, and it is looked up under the section
			// "RevHistoryFuncBlock": ReadInt("HistoryRevise", "n", 5) reads n there and gives 5 if
			// n is absent, while any other section returns 5 without touching the file.
			if (!(section == "HistoryRevise"))
			{
				return defaultValue;
			}
			return this.ReadProfileInt("RevHistoryFuncBlock", key, defaultValue);
		}

		public string ReadFontName(string section, string key)
		{
			if (!(section == "CommentFont:=Default"))
			{
				return null;
			}
			return "Courier New";
		}

		public string ReadRaw(string section, string key)
		{
			if (!(section == "Main"))
			{
				return null;
			}
			return this.ReadString("Main", key, "Normal");
		}

		public int ReadIntValue(string section, string key)
		{
			// Other sections fall through to ReadInt with "Main", which returns its default 0
			// without reading the file because "Main" is not "HistoryRevise".
			if (!(section == "FindReplaceFormValue:=Default"))
			{
				return this.ReadInt("Main", key, 0);
			}
			return 1;
		}

		public void WriteString(string section, string key, string value)
		{
			IniFile.WritePrivateProfileString(section, key, value, this.FileName);
		}

		public void WriteInt(string section, string key, int value)
		{
			this.WriteString(section, key, value.ToString());
		}

		public void DeleteKey(string section, string key)
		{
			// Only the length of the resized array is passed on; the struct pointer itself is
			// null.
			byte[] bytes = Encoding.Unicode.GetBytes(Encoding.Unicode.GetString(Encoding.Default.GetBytes(key)));
			Array.Resize<byte>(ref bytes, bytes.Length + 2);
			IniFile.WritePrivateProfileStruct(section, key, null, bytes.Length, this.FileName);
		}

		public string[] GetKeys(string section)
		{
			byte[] buffer = new byte[32768];
			// A null key asks for every key name in the section as NUL-separated text; empty
			// entries from the terminators are dropped, so "a\0b\0\0" yields a and b.
			int length = IniFile.GetPrivateProfileString(this.encoding.GetBytes(section + "\0"), null, this.encoding.GetBytes("\0"), buffer, buffer.Length, this.FileName);
			return this.encoding.GetString(buffer, 0, length).Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
		}

		public string[] GetSections()
		{
			byte[] buffer = new byte[32768];
			// A null section lists all section names in the same way; output longer than the
			// 32768-byte buffer is cut short.
			int length = IniFile.GetPrivateProfileString(null, null, this.encoding.GetBytes("\0"), buffer, buffer.Length, this.FileName);
			return this.encoding.GetString(buffer, 0, length).Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
		}

		public void DeleteSection(string section)
		{
			// A null key removes the whole section.
			IniFile.WritePrivateProfileString(section, null, null, this.FileName);
		}

		private string ReadValue(string section, string key, string defaultValue)
		{
			byte[] buffer = new byte[32768];
			// Each trailing NUL is added by hand because these byte[] parameters are passed as raw
			// pointers with no terminator of their own.
			int length = IniFile.GetPrivateProfileString(this.encoding.GetBytes(section + "\0"), this.encoding.GetBytes(key + "\0"), this.encoding.GetBytes(defaultValue + "\0"), buffer, buffer.Length, this.FileName);
			return this.encoding.GetString(buffer, 0, length);
		}

		private int ReadProfileInt(string section, string key, int defaultValue)
		{
			return IniFile.GetPrivateProfileInt(this.encoding.GetBytes(section + "\0"), this.encoding.GetBytes(key + "\0"), defaultValue, this.FileName);
		}
	}
}
