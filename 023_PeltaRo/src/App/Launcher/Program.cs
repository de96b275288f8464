/*
 * Starts the desktop application and brings it to its main window, or stops early when any
 * command-line argument is given. Before Main's first line runs, the static constructor prepares
 * the runtime and records the process id, and the first use of the nested Log class runs its own
 * static constructor. On a plain start, Main installs exception handlers and then runs the setup
 * stages in a fixed order: assemblies and plugins, handler entries, loggers, settings, modules, an
 * optional server, visual styles, caches and client handling. A second stopwatch times the whole
 * startup. Main then shows a progress form, makes sure the data directory exists while holding a
 * lock, applies the removal entries and runs the main form's message loop.
 */
using App.Progress;
using AssemblyLoading;
using BootstrapSupport;
using ClientCommunication;
using Editor;
using Handlers;
using LegacyApp;
using Localization;
using Logging;
using ModelFuncVersionManager.Core;
using ModelModuleManagement;
using PluginTree;
using ProjectManagement;
using RuntimeSupport;
using ServerHost;
using SignalFiltering;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using TransInterop;
using ProgramEnvironment;
using PeltaRo.App.Plugins.Pids;
using PeltaRo.App.XDPCache;

namespace App.Launcher
{
    internal static class Program
    {
        /// <summary>
        /// Managed id of the thread that runs Main. It is set only after the early-exit check, so
        /// it stays 0 when Main returns on arguments.
        /// </summary>
        public static int MainThreadId;

        /// <summary>
        /// Set in the static constructor, so it holds the current process id before Main starts.
        /// </summary>
        public static int ProcessId;

        /// <summary>
        /// Set to the enum's default value in the static constructor, and no code in this file
        /// gives it another value.
        /// </summary>
        public static MainForm.LaunchMode StartupMode;

        /// <summary>
        /// Starts false in the static constructor and is then replaced in Main by the result of
        /// CheckInitialization, which is true.
        /// </summary>
        internal static bool IsInitialized;

        /// <summary>
        /// Windows Forms needs Main on a single-threaded COM apartment thread, as STAThread gives,
        /// for dialogs, the clipboard and drag and drop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        public static void Main(string[] args)
        {
            // This first access to Program.Log runs Log's static constructor, including
            // StartupHelper.Configure, before IsVerbose is assigned.
            Program.Log.IsVerbose = AppEnvironment.IsValidPath(RuntimeInitializer.GetString(179216));
            // The formatting culture is set on both Application and the thread, so the later
            // string.Format timing messages use it. The UI culture is set on its own line below.
            Application.CurrentCulture = new CultureInfo(RuntimeInitializer.GetString(109706));
            Thread.CurrentThread.CurrentCulture = new CultureInfo(RuntimeInitializer.GetString(109706));
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(RuntimeInitializer.GetString(5190));
            // CheckInitialization returns true, so this sets IsInitialized to true and passes true
            // to SetLanguageSpc.
            Program.IsInitialized = CheckInitialization();
            NativeTransBridge.SetLanguageSpc(Program.IsInitialized);
            // Created before the early return, but its entries are added only after the
            // registration entries, and it is applied near the end of Main.
            ItemFilter removalFilter = new ItemFilter();
            // stopwatch times one stage at a time, while stopwatch2 runs from here to just before
            // Application.Run and measures the whole startup.
            Stopwatch stopwatch = new Stopwatch();
            Stopwatch stopwatch2 = new Stopwatch();
            stopwatch.Start();
            stopwatch2.Start();
            // With arguments to handle, Main ends here, before the exception handlers, modules or
            // main form are set up; a plain start goes on.
            if (HandleCommandLine(args))
            {
                return;
            }
            // Each stage follows the same pattern: Stop, log ElapsedMilliseconds, Reset, Start.
            // Because Reset clears the count, a stage that took 120 ms logs 120 and the next stage
            // counts from 0.
            stopwatch.Stop();
            Program.Log.WriteLine(string.Format(RuntimeInitializer.GetString(179234), stopwatch.ElapsedMilliseconds));
            stopwatch.Reset();
            stopwatch.Start();
            // This must run before any window is created, or it throws InvalidOperationException.
            // With CatchException, exceptions on the UI thread go to Application.ThreadException
            // and do not end the process.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
            // Receives exceptions from any thread that nothing else caught. Returning from the
            // handler does not stop the runtime from ending the process.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
            AppEnvironment.ShowAboutDialog();
            stopwatch.Stop();
            Program.Log.WriteLine(string.Format(RuntimeInitializer.GetString(179320), stopwatch.ElapsedMilliseconds));
            stopwatch.Reset();
            stopwatch.Start();
            AssemblyLoader.Initialize();
            PluginTreeBuilder.Reset();
            stopwatch.Stop();
            Program.Log.WriteLine(string.Format(RuntimeInitializer.GetString(179398), stopwatch.ElapsedMilliseconds));
            stopwatch.Reset();
            stopwatch.Start();
            UiMessages.Reset();
            // Model code reports its exceptions through this hook, which calls OnModelError.
            ModelManager.ErrorLog = new Action<Exception>(OnModelError);
            ItemFilter registrationFilter = new ItemFilter();
            // Seventeen AddEntry calls follow. Each pairs a key string with an ActiveProject
            // delegate that wraps RegisteredHandler1 to RegisteredHandler17 in order.
            registrationFilter.AddEntry(RuntimeInitializer.GetString(179472), new ActiveProject(RegisteredHandler1));
            registrationFilter.AddEntry(RuntimeInitializer.GetString(179500), new ActiveProject(RegisteredHandler2));
            registrationFilter.AddEntry(RuntimeInitializer.GetString(179550), new ActiveProject(RegisteredHandler3));
            registrationFilter.AddEntry(RuntimeInitializer.GetString(179606), new ActiveProject(RegisteredHandler4));
            registrationFilter.AddEntry(RuntimeInitializer.GetString(179638), new ActiveProject(RegisteredHandler5));
            registrationFilter.AddEntry(RuntimeInitializer.GetString(179678), new ActiveProject(RegisteredHandler6));
            registrationFilter.AddEntry(RuntimeInitializer.GetString(179720), new ActiveProject(RegisteredHandler7));
            registrationFilter.AddEntry(RuntimeInitializer.GetString(179770), new ActiveProject(RegisteredHandler8));
            registrationFilter.AddEntry(RuntimeInitializer.GetString(179814), new ActiveProject(RegisteredHandler9));
            registrationFilter.AddEntry(RuntimeInitializer.GetString(179870), new ActiveProject(RegisteredHandler10));
            registrationFilter.AddEntry(RuntimeInitializer.GetString(179930), new ActiveProject(RegisteredHandler11));
            registrationFilter.AddEntry(RuntimeInitializer.GetString(179992), new ActiveProject(RegisteredHandler12));
            registrationFilter.AddEntry(RuntimeInitializer.GetString(180022), new ActiveProject(RegisteredHandler13));
            registrationFilter.AddEntry(RuntimeInitializer.GetString(180074), new ActiveProject(RegisteredHandler14));
            registrationFilter.AddEntry(RuntimeInitializer.GetString(180122), new ActiveProject(RegisteredHandler15));
            registrationFilter.AddEntry(RuntimeInitializer.GetString(180156), new ActiveProject(RegisteredHandler16));
            registrationFilter.AddEntry(RuntimeInitializer.GetString(180184), new ActiveProject(RegisteredHandler17));
            // Nine RemoveEntry calls are recorded on removalFilter, but nothing acts on them until
            // removalFilter.Apply runs after the data directory is ensured.
            removalFilter.RemoveEntry(RuntimeInitializer.GetString(180234), new ActiveProject(RemovedHandler1));
            removalFilter.RemoveEntry(RuntimeInitializer.GetString(180276), new ActiveProject(RemovedHandler2));
            removalFilter.RemoveEntry(RuntimeInitializer.GetString(180314), new ActiveProject(RemovedHandler3));
            removalFilter.RemoveEntry(RuntimeInitializer.GetString(180366), new ActiveProject(RemovedHandler4));
            removalFilter.RemoveEntry(RuntimeInitializer.GetString(180416), new ActiveProject(RemovedHandler5));
            removalFilter.RemoveEntry(RuntimeInitializer.GetString(180460), new ActiveProject(RemovedHandler6));
            removalFilter.RemoveEntry(RuntimeInitializer.GetString(180518), new ActiveProject(RemovedHandler7));
            removalFilter.RemoveEntry(RuntimeInitializer.GetString(180578), new ActiveProject(RemovedHandler8));
            removalFilter.RemoveEntry(RuntimeInitializer.GetString(180632), new ActiveProject(RemovedHandler9));
            // Recorded on the STA thread, which is also the thread that runs the message loop
            // below.
            Program.MainThreadId = Thread.CurrentThread.ManagedThreadId;
            // Any argument would have made Main return already, so args is empty when it reaches
            // this call.
            ProcessArguments(args);
            stopwatch.Stop();
            Program.Log.WriteLine(string.Format(RuntimeInitializer.GetString(180686), stopwatch.ElapsedMilliseconds));
            stopwatch.Reset();
            stopwatch.Start();
            Logger.ResetLoggers();
            stopwatch.Stop();
            Program.Log.WriteLine(string.Format(RuntimeInitializer.GetString(180764), stopwatch.ElapsedMilliseconds));
            stopwatch.Reset();
            stopwatch.Start();
            ProjectState.SerialSettings.Load();
            stopwatch.Stop();
            Program.Log.WriteLine(string.Format(RuntimeInitializer.GetString(180836), stopwatch.ElapsedMilliseconds));
            stopwatch.Reset();
            stopwatch.Start();
            ModuleRegistry.ReloadModules();
            stopwatch.Stop();
            Program.Log.WriteLine(string.Format(RuntimeInitializer.GetString(180928), stopwatch.ElapsedMilliseconds));
            stopwatch.Reset();
            stopwatch.Start();
            // Lang.Nation is overwritten only when the version text differs from a fixed string;
            // otherwise it keeps whatever value it already had.
            if (UiMessages.GetVersionText() != RuntimeInitializer.GetString(24752))
            {
                UIPlugins.Utility.Lang.Nation = UiMessages.GetVersionText();
            }
            stopwatch.Stop();
            Program.Log.WriteLine(string.Format(RuntimeInitializer.GetString(181018), stopwatch.ElapsedMilliseconds));
            stopwatch.Reset();
            stopwatch.Start();
            // The server starts only when XNet_enable is true in the server configuration. Either
            // way, the elapsed time is still logged.
            if (AppEnvironment.ServerConfig.XNet_enable)
            {
                ServerStartup.Start();
            }
            stopwatch.Stop();
            Program.Log.WriteLine(string.Format(RuntimeInitializer.GetString(181100), stopwatch.ElapsedMilliseconds));
            stopwatch.Reset();
            stopwatch.Start();
            // Visual styles take effect only for controls created after this call, so it comes
            // before the progress form and main form are built.
            Application.EnableVisualStyles();
            stopwatch.Stop();
            Program.Log.WriteLine(string.Format(RuntimeInitializer.GetString(181168), stopwatch.ElapsedMilliseconds));
            stopwatch.Reset();
            stopwatch.Start();
            try
            {
                // SetCompatibleTextRenderingDefault throws InvalidOperationException once any
                // window exists. StartupHelper.Configure also ran earlier, in Log's static
                // constructor, and runs again here.
                Application.SetCompatibleTextRenderingDefault(false);
                StartupHelper.Configure();
            }
            catch (Exception ex)
            {
                // A failure in either call is logged with category LOG_R_12512 and level 1, and
                // startup goes on.
                Logger.LogException(Logger.LogCategory.LOG_R_12512, ex, 1);
            }
            stopwatch.Stop();
            Program.Log.WriteLine(string.Format(RuntimeInitializer.GetString(181268), stopwatch.ElapsedMilliseconds));
            stopwatch.Reset();
            stopwatch.Start();
            stopwatch.Stop();
            Program.Log.WriteLine(string.Format(RuntimeInitializer.GetString(181346), stopwatch.ElapsedMilliseconds));
            stopwatch.Reset();
            stopwatch.Start();
            // The cache, then PID configuration, then client handling are initialized, and their
            // combined time is logged as one figure.
            CacheManager.Init();
            stopwatch.Stop();
            Program.Log.WriteLine(string.Format(RuntimeInitializer.GetString(181410), stopwatch.ElapsedMilliseconds));
            stopwatch.Reset();
            stopwatch.Start();
            PidConfig.Init();
            ClientHandler.Initialize();
            stopwatch.Stop();
            Program.Log.WriteLine(string.Format(RuntimeInitializer.GetString(181494), stopwatch.ElapsedMilliseconds));
            stopwatch.Reset();
            stopwatch.Start();
            // GetInstance runs first, so the later read of Instance sees the same form. Show is
            // non-modal, so startup continues while the form is visible at progress 0.
            ProgressForm.GetInstance().Show();
            ProgressForm.Instance.SetProgress(0);
            // The existence check and the creation of the data directory run while holding
            // BackupLock, so they cannot interleave with other code that holds the same lock.
            // CreateDirectory also creates any missing parent folders.
            PeltaRo.App.SeriableBackupInfo.BackupLock.WaitOne();
            if (!Directory.Exists(AppShell.DataDirectory))
            {
                Directory.CreateDirectory(AppShell.DataDirectory);
            }
            PeltaRo.App.SeriableBackupInfo.BackupLock.Release();
            removalFilter.Apply();
            // The logged figure covers everything from just before the command-line check up to
            // here. It does not include the static constructors that ran before Main.
            stopwatch2.Stop();
            Program.Log.WriteLine(string.Format(RuntimeInitializer.GetString(181598), stopwatch2.ElapsedMilliseconds));
            // Application.Run blocks this thread in the main form's message loop, and Main returns
            // only after that form closes.
            Application.Run(MainForm.GetInstance());
        }

        /// <summary>
        /// Because of CatchException mode, this receives exceptions thrown on the UI thread.
        /// Returning without action lets the message loop go on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
        }

        /// <summary>
        /// Called by the runtime for exceptions that nothing else caught, on any thread. The
        /// process still ends after this returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ProcessArguments(string[] args)
        {
        }

        /// <summary>
        /// Any non-empty array counts as handled: for example, one argument returns true and Main
        /// returns. With no arguments it returns false and the full startup runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool HandleCommandLine(string[] args)
        {
            return args.Length > 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckInitialization()
        {
            return true;
        }

        /// <summary>
        /// This is the target of ModelManager.ErrorLog, set during Main's handler-registration
        /// stage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnModelError(Exception ex)
        {
        }

        /// <summary>
        /// RegisteredHandler1 to RegisteredHandler17 are reached only through the ActiveProject
        /// delegates that Main adds to registrationFilter under their keys.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisteredHandler1()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisteredHandler2()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisteredHandler3()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisteredHandler4()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisteredHandler5()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisteredHandler6()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisteredHandler7()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisteredHandler8()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisteredHandler9()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisteredHandler10()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisteredHandler11()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisteredHandler12()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisteredHandler13()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisteredHandler14()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisteredHandler15()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisteredHandler16()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisteredHandler17()
        {
        }

        /// <summary>
        /// RemovedHandler1 to RemovedHandler9 are wrapped in ActiveProject delegates that Main
        /// passes to removalFilter.RemoveEntry before applying that filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RemovedHandler1()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RemovedHandler2()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RemovedHandler3()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RemovedHandler4()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RemovedHandler5()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RemovedHandler6()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RemovedHandler7()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RemovedHandler8()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RemovedHandler9()
        {
        }

        /// <summary>
        /// Runs once, before Main or any other Program member is first used. It fixes ProcessId and
        /// the starting values that Main then overwrites.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Program()
        {
            RuntimeInitializer.Initialize();
            RuntimeInitializer.InitializeTypes();
            RuntimeInitializer.InitializeTypes();
            Program.ProcessId = Process.GetCurrentProcess().Id;
            Program.StartupMode = default(MainForm.LaunchMode);
            Program.IsInitialized = false;
        }

        /// <summary>
        /// Main writes a timing line for each startup stage through WriteLine. The static
        /// constructor runs at the first access to any member, which is the IsVerbose assignment at
        /// the top of Main.
        /// </summary>
        internal static class Log
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void WriteLine(string message)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void WriteEntry(string message, bool success)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void WriteTaggedEntry(string message, bool success, string tag)
            {
            }

            /// <summary>
            /// Prepares the runtime and StartupHelper, then creates syncRoot, all before the first
            /// Log member is used.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            static Log()
            {
                RuntimeInitializer.Initialize();
                RuntimeInitializer.InitializeTypes();
                StartupHelper.Configure();
                Program.Log.syncRoot = new object();
            }

            /// <summary>
            /// Assigned once, at the start of Main, from whether a given path is valid.
            /// </summary>
            public static bool IsVerbose;

            /// <summary>
            /// Created in the static constructor, so it is non-null before any Log method runs.
            /// </summary>
            private static object syncRoot;
        }
    }
}
