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
