/*
 * Models a folder tree in which each Folder keeps a Parent link, a list of ProjectFile entries and
 * a list of child folders. Its members add, remove, find and create nodes by name or path. In the
 * shown bodies the lookup and factory members return null. MatchesFilters, IsEmpty and Exists
 * return true whatever their input.
 */
using System;
using System.IO;
using System.Collections.Generic;
using CCompiler.Base;

namespace Project.Model
{
	internal class Folder {
		private string name;
		public Folder Parent;
		public List<Project.Data.ProjectFile> Files;
		public List<Folder> Subfolders;

		public string Name
		{
			get { return null; }
			set { }
		}

		public Folder Owner => default(Folder);

		public string Path => default(string);

		public Folder(string name) { }

		/// <summary>
		/// Returns true without calling either filter delegate.
		/// </summary>
		public bool MatchesFilters(FuncBlockModule.Common.DefineDelegate.ZFunc<Folder, bool> folderFunc, FuncBlockModule.Common.DefineDelegate.ZFunc<Project.Data.ProjectFile, bool> fileFunc) => true;

		public bool IsEmpty => true;
		public void AddSubfolder(Folder e) { }
		public void RemoveSubfolder(Folder e) { }
		public void AddFile(Project.Data.ProjectFile e) { }
		public void Clear() { }
		public void RemoveFile(Project.Data.ProjectFile e) { }
		public Folder FindSubfolder(string e) => default(Folder);
		public Project.Data.ProjectFile FindFile(string e) => default(Project.Data.ProjectFile);
		Project.Data.ProjectFile FindFileByParts(string[] e) => default(Project.Data.ProjectFile);
		Folder FindFolderByParts(string[] e) => default(Folder);
		static Folder ResolveFolder(Folder e, string[] f) => default(Folder);
		static Project.Data.ProjectFile ResolveFile(Folder e, string[] f) => default(Project.Data.ProjectFile);
		static Folder CreateFromPath(string e) => default(Folder);
		public Folder EnsureSubfolder(string e) => default(Folder);
		public Project.Data.ProjectFile CreateFile(string e) => default(Project.Data.ProjectFile);
		/// <summary>
		/// Takes a path plus two string callbacks; its body is empty, so neither callback is ever
		/// invoked.
		/// </summary>
		static void EnumeratePath(string e, Action<string> f, Action<string> h) { }
		public static Folder Open(string e) => default(Folder);
		public void Remove(string e) { }
		public void RenameAll(FuncBlockModule.Common.DefineDelegate.ZFunc<string, string> e) { }
		public Folder CreateSubfolder(string e) => default(Folder);
		public Project.Data.ProjectFile AddNewFile(string e) => default(Project.Data.ProjectFile);
		public bool Exists(string e) => true;

	}
} // namespace Project.Model
