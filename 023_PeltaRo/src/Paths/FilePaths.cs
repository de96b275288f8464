/*
 * Computes the application's folder and file paths once, as static strings, by joining the startup
 * folder with fixed fragments from CompileInfo. The static constructor runs before any of these
 * fields is first read, and it builds the paths as a tree. BasePath comes from the startup folder,
 * DataPath from BasePath and the launcher's process id, and ProjectPath from DataPath. Each
 * remaining path hangs off BasePath, ConfigPath or ProjectPath. The values are plain
 * concatenations with no separator logic, so each fragment has to carry its own separators.
 */
using System.Windows.Forms;
using PeltaRo.App.Common.Compile;
using PeltaRo.App.Common;

namespace Paths
{
	internal class  FilePaths
	{
		public static string BasePath;
		public static string DataPath;
		public static string ProjectPath;
		public static string ConfigPath;
		public static string ConfigBackupPath;
		public static string TempPath;
		public static string ProjectBackupPath;
		public static string ProjectLogPath;
		public static string CorrespondingVariablePath;
		public static string ProjectExportPath;
		public static string ProjectImportPath;
		public static string ProjectCachePath;
		public static string ToolPath;
		public static string ToolConfigPath;
		public static string ReportTemplatePath;
		public static string ReportPath;
		public static string ProgramPath;
		public static string ProgramBackupPath;
		public static string ProgramLogPath;
		public static string ProgramCachePath;
		public static string DocumentPath;
		public static string DocumentBackupPath;
		public static string DocumentLogPath;
		public static string ConfigDefaultPath;
		public static string ConfigOverridePath;
		public static string ErrorLogPath;
		/// <summary>
		/// The order of assignments matters because each line reads fields set above it; a field
		/// read before its assignment is still null, and concatenation treats that null as empty,
		/// so the resulting path would silently lose its prefix.
		/// </summary>
		static FilePaths()
		{
			BasePath = Application.StartupPath + CompileInfo.PATH_HANDWRITE_CODE;
			// Passes BasePath and the launcher's ProcessId as the format arguments of the
			// CompileInfo template, so the placeholders in that template decide where each value
			// lands.
			DataPath = string.Format(CompileInfo.PATH_TAG_OF_HANDWRITE_MODULE, BasePath, App.Launcher.Program.ProcessId);
			ProjectPath = DataPath + CompileInfo.PATH_HAND_WRITTEN_CONFIG;
			ConfigPath = BasePath + CompileInfo.PATH_TAG_OF_HANDWRITE_VARIABLE;
			ConfigBackupPath = ConfigPath + CompileInfo.PATH_SORTED_VARIABLE;
			TempPath = BasePath + CompileInfo.PATH_ALL_TAGS;
			ProjectBackupPath = ProjectPath + CompileInfo.PATH_VARIABLE;
			ProjectLogPath = ProjectPath + CompileInfo.PATH_C_SOURCE;
			CorrespondingVariablePath = ProjectPath + CompileInfo.PATH_CORRESPONDING_VARIABLE;
			ProjectExportPath = ProjectPath + CompileInfo.PATH_SORTED_COMM_VAR;
			ProjectImportPath = ProjectPath + CompileInfo.PATH_SORTED_MASTER_VAR;
			ProjectCachePath = ProjectPath + CompileInfo.PATH_SORTED_SLAVE_VAR;
			ToolPath = BasePath + CompileInfo.PATH_IO_INFO;
			// Uses the same fragment as ToolPath, but it is rooted at ProjectPath instead of
			// BasePath, so the two paths differ only in their base.
			ToolConfigPath = ProjectPath + CompileInfo.PATH_IO_INFO;
			ReportTemplatePath = ProjectPath + CompileInfo.PATH_XDK_LIVE_VAR;
			ReportPath = ProjectPath + CompileInfo.PATH_XDK_RECORD_VAR;
			ProgramPath = ProjectPath + CompileInfo.PATH_XDK_SET_VAR;
			ProgramBackupPath = ProjectPath + CompileInfo.PATH_CANOPEN_WRITE_VAR;
			ProgramLogPath = ProjectPath + CompileInfo.PATH_CANOPEN_READ_VAR;
			ProgramCachePath = ProjectPath + CompileInfo.PATH_CANOPEN_RUN_VAR;
			DocumentPath = ProjectPath + CompileInfo.PATH_AXIS_VAR;
			DocumentBackupPath = ProjectPath + CompileInfo.PATH_UNIVERSAL_COMM_VAR;
			DocumentLogPath = ProjectPath + CompileInfo.PATH_WAVE_GEN_VAR;
            ConfigDefaultPath = ConfigPath + CompileInfo.PATH_GLOBAL_VARIABLE_MODEL;
            ConfigOverridePath = ProjectPath + CompileInfo.PATH_GLOBAL_VARIABLE;
			// Reuses TempPath's fragment, but under DataPath instead of BasePath.
			ErrorLogPath = DataPath + CompileInfo.PATH_ALL_TAGS;
		}

		
	}
}
