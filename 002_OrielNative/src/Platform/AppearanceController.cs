using Microsoft.Win32;
using Oriel.Core;
using Oriel.Core.Safety;
using Oriel.Native.Desktop;
using Oriel.Native.Interop;

namespace Oriel.Native.Platform;

/// <summary>
/// Dark mode and the desktop wallpaper, set the way the Settings app sets them. Each original is
/// recorded before the first change so that it can be put back, and a change that is already in
/// place writes nothing.
/// </summary>
public static class AppearanceController
{
    const string PersonalizeKey = @"Software\Microsoft\Windows\CurrentVersion\Themes\Personalize";
    const string DesktopKey = @"Control Panel\Desktop";

    /// <summary>The folder of Windows' own copy of the picture on show, which every new wallpaper overwrites.</summary>
    static readonly string s_themes = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Windows", "Themes");

    static readonly (string Name, string Entry)[] s_lightValues =
    [
        ("AppsUseLightTheme", BackupKeys.AppsUseLightTheme),
        ("SystemUsesLightTheme", BackupKeys.SystemUsesLightTheme),
    ];

    public static void ApplyDarkMode(BackupStore backup)
    {
        using var key = Registry.CurrentUser.CreateSubKey(PersonalizeKey);
        // A missing value reads as light, Windows' default.
        var light = s_lightValues.Select(v => key.GetValue(v.Name) as int? ?? 1).ToArray();
        if (light.All(v => v == 0)) return;
        for (int i = 0; i < s_lightValues.Length; i++) backup.RecordOriginal(s_lightValues[i].Entry, light[i].ToString());
        foreach (var (name, _) in s_lightValues) key.SetValue(name, 0, RegistryValueKind.DWord);
        Win32.Broadcast("ImmersiveColorSet");
        Log.Info("Dark mode on");
    }

    public static void RestoreDarkMode(BackupStore backup)
    {
        bool changed = false;
        using var key = Registry.CurrentUser.CreateSubKey(PersonalizeKey);
        foreach (var (name, entry) in s_lightValues)
        {
            if (!backup.TryGetOriginal(entry, out var original)) continue;
            if (int.TryParse(original, out var value)) key.SetValue(name, value, RegistryValueKind.DWord);
            backup.Forget(entry);
            changed = true;
        }
        if (!changed) return;
        Win32.Broadcast("ImmersiveColorSet");
        Log.Info("Dark mode restored");
    }

    /// <summary>
    /// Sets <paramref name="picture"/> as the wallpaper, filling every screen. The first time, a
    /// copy of the picture on show goes into <paramref name="backupDir"/>: the original may be
    /// Windows' transcoded copy, or a file the user deletes later. Where the desktop service is
    /// available, every virtual desktop gets the picture too, since the system call reaches only
    /// the current one.
    /// </summary>
    public static void ApplyWallpaper(BackupStore backup, string picture, string backupDir)
    {
        ApplyCurrentDesktop(backup, picture, backupDir);
        if (DesktopControl.Available) ApplyEveryDesktop(backup, picture);
    }

    static void ApplyCurrentDesktop(BackupStore backup, string picture, string backupDir)
    {
        string? current = CurrentWallpaper();
        if (string.Equals(current, picture, StringComparison.OrdinalIgnoreCase)) return;
        using var desktop = Registry.CurrentUser.CreateSubKey(DesktopKey);
        if (!backup.TryGetOriginal(BackupKeys.Wallpaper, out _))
        {
            string shown = current is not null && File.Exists(current) ? current : Path.Combine(s_themes, "TranscodedWallpaper");
            if (File.Exists(shown))
            {
                Directory.CreateDirectory(backupDir);
                string extension = Path.GetExtension(shown);
                string copy = Path.Combine(backupDir, "wallpaper" + (extension.Length > 0 ? extension : ".jpg"));
                // After a restore that fell back on the copy, the picture on show is the copy itself.
                if (!string.Equals(shown, copy, StringComparison.OrdinalIgnoreCase)) File.Copy(shown, copy, overwrite: true);
                backup.RecordOriginal(BackupKeys.WallpaperCopy, copy);
            }
            backup.RecordOriginal(BackupKeys.WallpaperStyle, desktop.GetValue("WallpaperStyle") as string ?? "");
            backup.RecordOriginal(BackupKeys.TileWallpaper, desktop.GetValue("TileWallpaper") as string ?? "");
            // Recorded last: it marks the whole set as taken.
            backup.RecordOriginal(BackupKeys.Wallpaper, current ?? "");
        }
        // Style 10 is "Fill", untiled.
        desktop.SetValue("WallpaperStyle", "10");
        desktop.SetValue("TileWallpaper", "0");
        SetWallpaper(picture);
        Log.Info("Wallpaper set to " + Path.GetFileName(picture));
    }

    /// <summary>
    /// Records each virtual desktop's own picture once, then puts <paramref name="picture"/> on all
    /// of them. A desktop that shows the picture already (the current one, set just before) is
    /// recorded as empty: it takes the restored wallpaper back.
    /// </summary>
    static void ApplyEveryDesktop(BackupStore backup, string picture)
    {
        var desktops = VirtualDesktops.Read().Desktops.Where(d => d.Id != Guid.Empty).ToList();
        if (desktops.All(d => string.Equals(d.WallpaperPath, picture, StringComparison.OrdinalIgnoreCase))) return;
        backup.RecordOriginal(BackupKeys.DesktopWallpapers, string.Join("\n", desktops.Select(d =>
            d.Id + "|" + (string.Equals(d.WallpaperPath, picture, StringComparison.OrdinalIgnoreCase) ? "" : d.WallpaperPath))));
        DesktopControl.SetWallpaperForAll(picture);
    }

    public static void RestoreWallpaper(BackupStore backup)
    {
        string? shown = null;
        if (backup.TryGetOriginal(BackupKeys.Wallpaper, out var original)) shown = RestoreCurrentDesktop(backup, original);
        RestoreEveryDesktop(backup, shown);
    }

    /// <summary>Puts the recorded wallpaper back through the system call; returns the picture it set.</summary>
    static string RestoreCurrentDesktop(BackupStore backup, string original)
    {
        backup.TryGetOriginal(BackupKeys.WallpaperCopy, out var copy);
        using (var desktop = Registry.CurrentUser.CreateSubKey(DesktopKey))
        {
            foreach (var (name, entry) in new[] { ("WallpaperStyle", BackupKeys.WallpaperStyle), ("TileWallpaper", BackupKeys.TileWallpaper) })
            {
                if (!backup.TryGetOriginal(entry, out var value)) continue;
                if (value.Length > 0) desktop.SetValue(name, value);
                else desktop.DeleteValue(name, throwOnMissingValue: false);
            }
        }
        // The original itself while it is still there and not Windows' own overwritten copy;
        // otherwise the copy taken before the change. An empty original means no picture at all.
        bool originalUsable = original.Length == 0
            || (File.Exists(original) && !original.StartsWith(s_themes, StringComparison.OrdinalIgnoreCase));
        string shown = originalUsable || !File.Exists(copy) ? original : copy;
        SetWallpaper(shown);
        foreach (var entry in new[] { BackupKeys.WallpaperStyle, BackupKeys.TileWallpaper, BackupKeys.WallpaperCopy, BackupKeys.Wallpaper })
            backup.Forget(entry);
        Log.Info("Wallpaper restored");
        return shown;
    }

    /// <summary>
    /// Gives each recorded virtual desktop its own picture back; one recorded as empty takes
    /// <paramref name="shown"/>, the wallpaper just restored. It waits for the calls, since a
    /// restore may be the last thing its process does.
    /// </summary>
    static void RestoreEveryDesktop(BackupStore backup, string? shown)
    {
        if (!backup.TryGetOriginal(BackupKeys.DesktopWallpapers, out var recorded)) return;
        var calls = new List<Task<bool>>();
        foreach (var line in recorded.Split('\n', StringSplitOptions.RemoveEmptyEntries))
        {
            var parts = line.Split('|', 2);
            string? path = parts.Length == 2 && parts[1].Length > 0 ? parts[1] : shown;
            if (Guid.TryParse(parts[0], out var id) && path is not null) calls.Add(DesktopControl.SetWallpaper(id, path));
        }
        Task.WaitAll(calls);
        backup.Forget(BackupKeys.DesktopWallpapers);
        Log.Info("Each desktop's wallpaper restored");
    }

    /// <summary>The picture on the desktop now, or null when there is none.</summary>
    public static unsafe string? CurrentWallpaper()
    {
        const int capacity = 1024;
        char* buffer = stackalloc char[capacity];
        if (!User32.SystemParametersInfoW(Win32.SPI_GETDESKWALLPAPER, capacity, buffer, 0)) return null;
        var path = new string(buffer);
        return path.Length > 0 ? path : null;
    }

    static unsafe void SetWallpaper(string path)
    {
        fixed (char* value = path)
        {
            if (!User32.SystemParametersInfoW(Win32.SPI_SETDESKWALLPAPER, 0, value, Win32.SPIF_UPDATEINIFILE | Win32.SPIF_SENDCHANGE))
                Log.Warn("Windows did not take the wallpaper " + path);
        }
    }
}
