/*
 * Represents one project file with a path, byte content and a parent folder.
 */
using FuncBlockModule.Common;

namespace Project.Data
{
	internal class ProjectFile {
		public Project.Model.Folder ParentFolder;

		private string path;
		private byte[] content;

		private static Project.Model.Folder detachedFolder;

		/// <summary>
		/// Creates the single empty-named folder that this static field shares across every
		/// ProjectFile instance.
		/// </summary>
		static ProjectFile()
		{
			detachedFolder = new Project.Model.Folder("");
		}

		public string Path
		{
			get { return null; }
			set { }
		}

		public string Extension => default(string);

		public ProjectFile(string name) { }

		/// <summary>
		/// Accepts any string, including null or empty.
		/// </summary>
		public static bool IsValidName(string e) => true;
		public void Write(byte[] e) { }
		public byte[] GetContent() => default(byte[]);
		public void Commit() { }
	}
} // namespace Project.Data
