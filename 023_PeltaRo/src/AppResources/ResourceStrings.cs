/*
 * Builds a fixed set of application path strings once, when the class is first touched, and keeps
 * them in public static fields for the rest of the program to read. The static constructor first
 * calls StartupHelper.Configure, then takes InstallRoot from FilePaths.ProjectPath. Five fields
 * are formed from AppShell.StartupDir and the rest from InstallRoot, each by appending a text
 * looked up through RuntimeInitializer.GetString. The fields are plain public statics, so any code
 * may overwrite them after start-up.
 */
using System.Runtime.CompilerServices;
using App.Launcher;
using BootstrapSupport;
using LegacyApp;
using Paths;
using RuntimeSupport;

namespace AppResources;

internal class ResourceStrings
{
	public static string InstallRoot;

	public static string VersionedLabel;

	public static string DataRoot;

	public static string CachePath;

	public static string ConfigPath;

	public static string PluginPath;

	public static string LogFile;

	public static string ErrorLog;

	public static string BackupFolder;

	public static string TempFolder;

	public static string ExportFolder;

	public static string ImportFolder;

	public static string ReportFolder;

	public static string UpdateFolder;

	public static string ProjectFolder;

	public static string SchemaFile;

	public static string ModelFile;

	public static string ArchiveFolder;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static string DecodeText(string text)
	{
		return null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void InitializeStrings()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void ResetStrings()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static ResourceStrings()
	{
		// Runs ahead of every lookup below, so whatever it sets up is in place before the first
		// RuntimeInitializer.GetString call.
		StartupHelper.Configure();
		// Must be assigned before the lines that append to InstallRoot, because those lines read
		// the field's current value. Set later, they would be built on null, which string
		// concatenation treats as an empty string.
		InstallRoot = FilePaths.ProjectPath;
		// The looked-up text is used as a format string filled with Program.ProcessId, so the
		// label differs per process. A malformed format makes string.Format throw during type
		// initialization, which then surfaces as TypeInitializationException on every later use of
		// the class.
		VersionedLabel = AppShell.StartupDir + string.Format(RuntimeInitializer.GetString(8316), Program.ProcessId);
		// This is plain concatenation, not Path.Combine, so any separator between the start-up
		// folder and the appended part must come from one of the two strings.
		DataRoot = AppShell.StartupDir + RuntimeInitializer.GetString(8336);
		CachePath = AppShell.StartupDir + RuntimeInitializer.GetString(8364);
		ConfigPath = AppShell.StartupDir + RuntimeInitializer.GetString(8406);
		PluginPath = AppShell.StartupDir + RuntimeInitializer.GetString(8458);
		// From here on each path hangs off InstallRoot rather than the start-up folder.
		LogFile = InstallRoot + RuntimeInitializer.GetString(8502);
		ErrorLog = InstallRoot + RuntimeInitializer.GetString(8520);
		BackupFolder = InstallRoot + RuntimeInitializer.GetString(8542);
		TempFolder = InstallRoot + RuntimeInitializer.GetString(8570);
		ExportFolder = InstallRoot + RuntimeInitializer.GetString(8604);
		ImportFolder = InstallRoot + RuntimeInitializer.GetString(8644);
		ReportFolder = InstallRoot + RuntimeInitializer.GetString(8692);
		UpdateFolder = InstallRoot + RuntimeInitializer.GetString(6900);
		ProjectFolder = InstallRoot + RuntimeInitializer.GetString(8736);
		SchemaFile = InstallRoot + RuntimeInitializer.GetString(8768);
		ModelFile = InstallRoot + RuntimeInitializer.GetString(8794);
		ArchiveFolder = InstallRoot + RuntimeInitializer.GetString(8820);
	}
}
