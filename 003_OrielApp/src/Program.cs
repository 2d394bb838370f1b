using System.Diagnostics;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Oriel.Core;
using Oriel.Core.Safety;
using Oriel.Native.Hosting;
using Oriel.Native.Platform;
using WinRT;

namespace Oriel.App;

public static class Program
{
    [STAThread]
    public static int Main(string[] args)
    {
        // Watchdog mode: a tiny recovery process started by the running shell. It outlives the shell and
        // restores Windows only if the shell died without marking a clean shutdown.
        if (args is { Length: >= 2 } && args[0] == "--watchdog" && int.TryParse(args[1], out var watchedPid))
            return SafetyModes.RunWatchdog(watchedPid);

        // `Oriel --restore`: the manual parachute. Close the running shell, then restore everything
        // from the backup.
        if (args is { Length: >= 1 } && args[0] == "--restore")
            return SafetyModes.RestoreNow();

        // `Oriel --quit`: ask the running copy to close and wait for it.
        if (args is { Length: >= 1 } && args[0] == "--quit")
            return SafetyModes.QuitRunning();

        // `Oriel --snapshot <dir>`: run the app in snapshot mode, writing to <dir>.
        if (args is { Length: >= 2 } && args[0] == "--snapshot")
        {
            Log.Init(AppPaths.LogDir, "snapshot");
            App.SnapshotDir = args[1];
            ComWrappersSupport.InitializeComWrappers();
            Application.Start(_ => { SynchronizationContext.SetSynchronizationContext(new DispatcherQueueSynchronizationContext(DispatcherQueue.GetForCurrentThread())); new App(); });
            return 0;
        }

        // `Oriel --after <pid>`: wait for another process to exit first.
        if (args is { Length: >= 2 } && args[0] == "--after" && int.TryParse(args[1], out var previousPid))
        {
            // Waits at most 15 seconds; startup continues even if the earlier process is still
            // alive.
            try { using var previous = Process.GetProcessById(previousPid); previous.WaitForExit(15_000); }
            catch (ArgumentException) { /* already gone */ }
        }

        Log.Init(AppPaths.LogDir, "oriel");
        Log.Info($"Oriel {typeof(Program).Assembly.GetName().Version} starting on {Environment.OSVersion}");

        // The mutex stays held for the whole of Main through the using, so a second copy sees owns
        // as false.
        using var instance = new System.Threading.Mutex(true, "Local\\Zenrolor.Oriel.Shell", out var owns);
        if (!owns)
        {
            // One Oriel is already running, so ask IT to show its Settings window, then get out of the way.
            var asked = HostWindows.RequestShowSettings("Zenrolor.Oriel.Host");
            // The second copy exits with 0 whether or not the Settings request reached the running
            // host.
            Log.Info(asked ? "Oriel is already running; asked it to show Settings." : "Oriel is already running; this copy exits.");
            return 0;
        }

        AppDomain.CurrentDomain.UnhandledException += (_, e) =>
        {
            Log.Error("Fatal error, restoring Windows before exit", e.ExceptionObject as Exception);
            // Runs on a dying process, so only the functional restore is attempted, not the full
            // one.
            SystemRestore.RestoreFunctional(new BackupStore(AppPaths.BackupFile), "fatal error");
        };
        // Marking it observed stops a lost task fault from escalating into a process crash.
        TaskScheduler.UnobservedTaskException += (_, e) => { Log.Error("Unobserved task error", e.Exception); e.SetObserved(); };

        ComWrappersSupport.InitializeComWrappers();
        Application.Start(_ =>
        {
            SynchronizationContext.SetSynchronizationContext(new DispatcherQueueSynchronizationContext(DispatcherQueue.GetForCurrentThread()));
            new App();
        });
        return 0;
    }
}

internal static class SafetyModes
{
    /// <summary>
    /// The running shell: starts a recovery process that watches this one, so a crash still
    /// gets Windows restored.
    /// </summary>
    public static void LaunchWatchdog()
    {
        try
        {
            // Passes its own PID so the watchdog knows which process to wait on.
            Process.Start(new ProcessStartInfo(Environment.ProcessPath!, $"--watchdog {Environment.ProcessId}")
            { UseShellExecute = false, CreateNoWindow = true });
        }
        catch (Exception e) { Log.Error("Could not start the watchdog", e); }
    }

    public static int RunWatchdog(int pid)
    {
        Log.Init(AppPaths.LogDir, "watchdog");
        // ArgumentException means the PID is already gone, which is handled the same as a normal
        // exit.
        try { using var p = Process.GetProcessById(pid); p.WaitForExit(); }
        catch (ArgumentException) { }

        var session = SessionStore.Load(AppPaths.SessionFile);
        // Restores only when the session file belongs to this PID and lacks the clean-exit mark; a
        // missing file means no restore.
        if (session is null || session.ProcessId != pid || session.CleanExit) return 0;

        Log.Warn($"Oriel (process {pid}) stopped unexpectedly. Restoring Windows.");
        SystemRestore.RestoreFunctional(new BackupStore(AppPaths.BackupFile), "watchdog");

        try
        {
            // Short pause before checking for other copies, giving a manual relaunch time to
            // appear.
            System.Threading.Thread.Sleep(1200);
            // No newer Oriel already running (a manual relaunch may have beaten us here).
            if (Process.GetProcessesByName("Oriel").All(p => p.Id == Environment.ProcessId))
            {
                Process.Start(new ProcessStartInfo(Environment.ProcessPath!) { UseShellExecute = false })?.Dispose();
                Log.Info("Oriel restarted after the unexpected stop");
            }
        }
        catch (Exception e) { Log.Error("Could not restart Oriel", e); }
        return 0;
    }

    public static int RestoreNow()
    {
        Log.Init(AppPaths.LogDir, "restore");
        // The running shell is closed before restoring so it cannot redo its changes afterwards.
        QuitRunning();
        SystemRestore.RestoreAll(new BackupStore(AppPaths.BackupFile), "manual --restore");
        return 0;
    }

    /// <summary>
    /// Asks the running copy's host window to close, then waits for the other Oriel processes to exit.
    /// </summary>
    public static int QuitRunning()
    {
        // The list is taken before the close request so those same processes can be awaited.
        var running = Process.GetProcessesByName("Oriel").Where(p => p.Id != Environment.ProcessId).ToList();
        // If no host window accepted the close, there is nothing to wait for.
        if (!Oriel.Native.Hosting.HostWindows.RequestClose("Zenrolor.Oriel.Host")) return 0;
        foreach (var p in running)
            try { p.WaitForExit(10_000); } catch { } finally { p.Dispose(); }
        return 0;
    }
}
