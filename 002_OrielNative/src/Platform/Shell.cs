using System.Collections.Concurrent;
using Microsoft.Win32;
using Oriel.Core;
using Oriel.Native.Desktop;

namespace Oriel.Native.Platform;

/// <summary>Opens the Windows panels Oriel has no window of its own for, with the keys Windows gives them.</summary>
public static class ShellShortcuts
{
    /// <summary>The notification centre and calendar: Win+N.</summary>
    public static void Notifications() => KeyChord.Send(KeyChord.Win, KeyChord.Letter('N'));

    /// <summary>Quick Settings (Wi-Fi, Bluetooth, airplane mode): Win+A.</summary>
    public static void QuickSettings() => KeyChord.Send(KeyChord.Win, KeyChord.Letter('A'));
}

/// <summary>
/// Shell work (icons, names, launching) on one STA thread of its own: shell objects want a
/// single-threaded apartment, and a slow or stuck shell call then never holds up the UI.
/// </summary>
public static class ShellWorker
{
    static readonly BlockingCollection<Action> s_queue = new();
    static readonly Thread s_thread = Start();

    /// <summary>Queues <paramref name="work"/>; the task ends with its result or its exception.</summary>
    public static Task<T> Run<T>(Func<T> work)
    {
        var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        s_queue.Add(() =>
        {
            try { done.SetResult(work()); }
            catch (Exception ex) { done.SetException(ex); }
        });
        return done.Task;
    }

    static Thread Start()
    {
        var thread = new Thread(() =>
        {
            foreach (var work in s_queue.GetConsumingEnumerable()) work();
        })
        { IsBackground = true, Name = "Oriel shell worker" };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        return thread;
    }
}

/// <summary>Starting Oriel at sign-in: the same Run value the installer writes.</summary>
public static class Autostart
{
    const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
    const string ValueName = "Oriel";

    public static bool IsEnabled()
    {
        using var run = Registry.CurrentUser.OpenSubKey(RunKey);
        return run?.GetValue(ValueName) is string command && command.Length > 0;
    }

    public static void Enable(string? exePath)
    {
        if (string.IsNullOrEmpty(exePath))
        {
            Log.Warn("Start at sign-in not set: this process has no path");
            return;
        }
        using var run = Registry.CurrentUser.CreateSubKey(RunKey);
        // Quoted because the profile path can contain spaces.
        run.SetValue(ValueName, "\"" + exePath + "\"");
        Log.Info("Oriel starts at sign-in");
    }

    public static void Disable()
    {
        using var run = Registry.CurrentUser.OpenSubKey(RunKey, writable: true);
        run?.DeleteValue(ValueName, throwOnMissingValue: false);
        Log.Info("Oriel no longer starts at sign-in");
    }
}

/// <summary>The Recycle Bin across every drive.</summary>
public static class RecycleBin
{
    public static unsafe long ItemCount()
    {
        var info = new Win32.SHQUERYRBINFO { cbSize = (uint)sizeof(Win32.SHQUERYRBINFO) };
        return Win32.SHQueryRecycleBinW(null, &info) >= 0 ? info.i64NumItems : 0;
    }

    /// <summary>Empties it with Windows' own confirmation, owned by <paramref name="owner"/>.</summary>
    public static bool Empty(nint owner)
    {
        int hr = Win32.SHEmptyRecycleBinW(owner, null, 0);
        if (hr < 0) Log.Warn($"Recycle Bin not emptied: 0x{hr:X8}");
        return hr >= 0;
    }
}
