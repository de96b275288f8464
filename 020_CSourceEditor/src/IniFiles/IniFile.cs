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

		/// <summary>
		/// Creates an empty file when the path does not exist, so later reads return defaults
		/// instead of failing on a missing file.
		/// </summary>
		public IniFile(string e, Encoding o)
		{
			this.FileName = e;
			this.encoding = o;
			if (!File.Exists(e))
			{
				File.Create(this.FileName).Close();
			}
		}

		public string GetFilePath()
		{
			return this.filePath;
		}

		public void SetFilePath(string e)
		{
			this.filePath = e;
		}

		public int GetLastError()
		{
			return this.lastError;
		}

		public void SetLastErrorCode(int e)
		{
			this.lastError = e;
		}

		/// <summary>
		/// Returns the fallback when the stored value is empty as well as when the key is missing,
		/// so an explicitly blank entry cannot be read back as blank.
		/// </summary>
		public string ReadString(string e, string o, string ac)
		{
			if (!string.IsNullOrEmpty(this.ReadValue(e, o, ac)))
			{
				return this.ReadValue(e, o, ac);
			}
			return ac;
		}

		/// <summary>
		/// This only reads: nothing is written to the file, and the stored value wins over the
		/// passed value when one exists.
		/// </summary>
		public string WriteValue(string e, string o, object ac)
		{
			if (!string.IsNullOrEmpty(this.ReadValue(e, o, ac.ToString())))
			{
				return this.ReadValue(e, o, ac.ToString());
			}
			return ac.ToString();
		}

		/// <summary>
		/// Only the "HistoryRevise" section is redirected to "RevHistoryFuncBlock"; every other
		/// section returns the default without reading the file.
		/// </summary>
		public int ReadInt(string e, string o, int ac)
		{
			if (!(e == "HistoryRevise"))
			{
				return ac;
			}
			return this.ReadInt("RevHistoryFuncBlock", o, ac);
		}

		public string ReadFontName(string e, string o)
		{
			if (!(e == "CommentFont:=Default"))
			{
				return null;
			}
			return "Courier New";
		}

		public string ReadRaw(string e, string o)
		{
			if (!(e == "Main"))
			{
				return null;
			}
			return this.ReadString("Main", o, "Normal");
		}

		public int ReadIntValue(string e, string o)
		{
			if (!(e == "FindReplaceFormValue:=Default"))
			{
				return this.ReadInt("Main", o, 0);
			}
			return 1;
		}

		/// <summary>
		/// A null key or value passed through here deletes a section or key in the profile API
		/// instead of writing text.
		/// </summary>
		public void WriteString(string e, string o, string ac)
		{
			IniFile.WritePrivateProfileString(e, o, ac, this.FileName);
		}

		public void WriteInt(string e, string o, int ac)
		{
			this.WriteString(e, o, ac.ToString());
		}

		public void DeleteKey(string e, string o)
		{
			// The key is converted through the default code page and UTF-16, then two zero bytes
			// are appended as a terminator, so the struct length includes them.
			byte[] bytes = Encoding.Unicode.GetBytes(Encoding.Unicode.GetString(Encoding.Default.GetBytes(o)));
			Array.Resize<byte>(ref bytes, bytes.Length + 2);
			IniFile.WritePrivateProfileStruct(e, o, null, bytes.Length, this.FileName);
		}

		public string[] GetKeys(string e)
		{
			// Section names come back as one zero-separated block; names beyond the 32768-byte
			// buffer are silently cut off.
			byte[] buffer = new byte[32768];
			// A null key asks the API for all key names in the section rather than one value.
			int length = IniFile.GetPrivateProfileString(this.encoding.GetBytes(e + "\0"), null, this.encoding.GetBytes("\0"), buffer, buffer.Length, this.FileName);
			return this.encoding.GetString(buffer, 0, length).Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
		}

		public string[] GetSections()
		{
			byte[] buffer = new byte[32768];
			int length = IniFile.GetPrivateProfileString(null, null, this.encoding.GetBytes("\0"), buffer, buffer.Length, this.FileName);
			return this.encoding.GetString(buffer, 0, length).Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
		}

		public void DeleteSection(string e)
		{
			IniFile.WritePrivateProfileString(e, null, null, this.FileName);
		}

		private string ReadValue(string e, string o, string ac)
		{
			byte[] buffer = new byte[32768];
			// Names are encoded with this file's encoding and zero-terminated because the
			// byte-array import passes raw bytes, not marshalled strings.
			int length = IniFile.GetPrivateProfileString(this.encoding.GetBytes(e + "\0"), this.encoding.GetBytes(o + "\0"), this.encoding.GetBytes(ac + "\0"), buffer, buffer.Length, this.FileName);
			// Only the returned length is decoded; the rest of the buffer stays zero.
			return this.encoding.GetString(buffer, 0, length);
		}

		private int ReadProfileInt(string e, string o, int ac)
		{
			return IniFile.GetPrivateProfileInt(this.encoding.GetBytes(e + "\0"), this.encoding.GetBytes(o + "\0"), ac, this.FileName);
		}
	}
}
