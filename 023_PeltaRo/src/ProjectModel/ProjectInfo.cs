/*
 * Plain record of project metadata in public fields; the empty constructor leaves the strings null
 * and Id and Size zero.
 */
using System;
using System.Runtime.CompilerServices;
namespace ProjectModel
{
	internal class ProjectInfo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ProjectInfo()
		{
		}

		public string Name;

		public string Path;

		public string Author;

		public string Version;

		public string Description;

		public string Remarks;

		public int Id;

		public int Size;
	}
}
