using Microsoft.Win32;
using Oriel.Core;
using Oriel.Core.Appearance;
using Oriel.Core.Safety;
using Oriel.Native.Interop;

namespace Oriel.Native.Platform;

/// <summary>
/// The accent colour, the black pointers and Oriel's sounds. Each is a group of HKCU values that
/// is recorded whole before the first change and put back whole.
/// </summary>
public static class PersonalizationController
{
    const string AccentKey = @"Software\Microsoft\Windows\CurrentVersion\Explorer\Accent";
    const string DwmKey = @"Software\Microsoft\Windows\DWM";
    const string DesktopKey = @"Control Panel\Desktop";
    const string CursorsKey = @"Control Panel\Cursors";
    const string SchemesKey = @"AppEvents\Schemes";
    const string BlackScheme = "Windows Black";

    static readonly (string Key, string Name)[] s_accentValues =
    [
        (AccentKey, "AccentPalette"), (AccentKey, "AccentColorMenu"), (AccentKey, "StartColorMenu"),
        (DwmKey, "AccentColor"), (DwmKey, "ColorizationColor"), (DwmKey, "ColorizationAfterglow"),
        (DwmKey, "ColorPrevalence"), (DesktopKey, "AutoColorization"),
    ];

    /// <summary>The pointer roles in the order a scheme lists their files.</summary>
    static readonly string[] s_cursorRoles =
    [
        "Arrow", "Help", "AppStarting", "Wait", "Crosshair", "IBeam", "NWPen", "No", "SizeNS", "SizeWE",
        "SizeNWSE", "SizeNESW", "SizeAll", "UpArrow", "Hand", "Pin", "Person",
    ];

    /// <summary>
    /// Makes <paramref name="rgb"/> (0xRRGGBB) the accent: the palette Start and the taskbar draw
    /// from, and the colour of window borders. Picking the accent from the wallpaper is turned off,
    /// or Windows would choose another at once.
    /// </summary>
    public static void ApplyAccent(BackupStore backup, uint rgb)
    {
        byte[] palette = Themes.AccentPalette(rgb);
        using var accent = Registry.CurrentUser.CreateSubKey(AccentKey);
        if (accent.GetValue("AccentPalette") is byte[] current && current.AsSpan().SequenceEqual(palette)) return;
        backup.RecordOriginal(BackupKeys.Accent, RegistryBackup.Capture(s_accentValues));
        // Step 3 is the colour itself, which menus take too; Start takes the next darker step.
        accent.SetValue("AccentPalette", palette, RegistryValueKind.Binary);
        accent.SetValue("AccentColorMenu", unchecked((int)Themes.Abgr(palette, 3)), RegistryValueKind.DWord);
        accent.SetValue("StartColorMenu", unchecked((int)Themes.Abgr(palette, 4)), RegistryValueKind.DWord);
        using (var dwm = Registry.CurrentUser.CreateSubKey(DwmKey))
        {
            dwm.SetValue("AccentColor", unchecked((int)Themes.Abgr(palette, 3)), RegistryValueKind.DWord);
            // The colourisation colour is 0xAARRGGBB, at the opacity Windows itself writes.
            dwm.SetValue("ColorizationColor", unchecked((int)(0xC4000000 | rgb)), RegistryValueKind.DWord);
            dwm.SetValue("ColorizationAfterglow", unchecked((int)(0xC4000000 | rgb)), RegistryValueKind.DWord);
            // Title bars and window borders show the accent only with this on.
            dwm.SetValue("ColorPrevalence", 1, RegistryValueKind.DWord);
        }
        using (var desktop = Registry.CurrentUser.CreateSubKey(DesktopKey))
        {
            switch (desktop.GetValue("AutoColorization"))
            {
                case int on when on != 0: desktop.SetValue("AutoColorization", 0, RegistryValueKind.DWord); break;
                case string on when on != "0": desktop.SetValue("AutoColorization", "0"); break;
            }
        }
        Win32.Broadcast("ImmersiveColorSet");
        Log.Info($"Accent colour set to #{rgb:X6}");
    }

    public static void RestoreAccent(BackupStore backup)
    {
        if (!Restore(backup, BackupKeys.Accent)) return;
        Win32.Broadcast("ImmersiveColorSet");
        Log.Info("Accent colour restored");
    }

    /// <summary>Switches to Windows' own black pointer scheme, read from the schemes this PC has.</summary>
    public static void ApplyBlackPointers(BackupStore backup)
    {
        using var cursors = Registry.CurrentUser.CreateSubKey(CursorsKey);
        if (cursors.GetValue("") as string == BlackScheme) return;
        using var schemes = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Control Panel\Cursors\Schemes");
        if (schemes?.GetValue(BlackScheme, null, RegistryValueOptions.DoNotExpandEnvironmentNames) is not string scheme)
        {
            Log.Warn("This PC has no Windows Black pointer scheme");
            return;
        }
        backup.RecordOriginal(BackupKeys.Pointers,
            RegistryBackup.Capture(s_cursorRoles.Append("").Append("Scheme Source").Select(name => (CursorsKey, name))));
        var files = scheme.Split(',');
        for (int i = 0; i < Math.Min(files.Length, s_cursorRoles.Length); i++)
            cursors.SetValue(s_cursorRoles[i], files[i], RegistryValueKind.ExpandString);
        cursors.SetValue("", BlackScheme);
        // 2 marks a system scheme, as the Mouse control panel writes it.
        cursors.SetValue("Scheme Source", 2, RegistryValueKind.DWord);
        ReloadPointers();
        Log.Info("Black pointers on");
    }

    public static void RestorePointers(BackupStore backup)
    {
        if (!Restore(backup, BackupKeys.Pointers)) return;
        ReloadPointers();
        Log.Info("Pointers restored");
    }

    /// <summary>
    /// Points each Windows sound event in <see cref="SoundSet.Map"/> at Oriel's file for it in
    /// <paramref name="folder"/>, and marks the sound scheme as changed, as the Sound control
    /// panel does.
    /// </summary>
    public static void ApplySounds(BackupStore backup, string folder)
    {
        var events = SoundSet.Map
            .SelectMany(m => m.Events.Select(e => (Key: $@"{SchemesKey}\Apps\.Default\{e}\.Current", File: Path.Combine(folder, m.File))))
            .ToList();
        if (events.All(e => ReadDefault(e.Key) == e.File)) return;
        backup.RecordOriginal(BackupKeys.Sounds,
            RegistryBackup.Capture(events.Select(e => (e.Key, "")).Append((SchemesKey, ""))));
        foreach (var (keyPath, file) in events)
        {
            using var key = Registry.CurrentUser.CreateSubKey(keyPath);
            key.SetValue("", file);
        }
        using (var schemes = Registry.CurrentUser.CreateSubKey(SchemesKey)) schemes.SetValue("", ".Current");
        Log.Info("Oriel sounds on");
    }

    public static void RestoreSounds(BackupStore backup)
    {
        if (Restore(backup, BackupKeys.Sounds)) Log.Info("Sounds restored");
    }

    /// <summary>Plays a wave file without waiting for it, and stays silent if it cannot.</summary>
    public static void Play(string path)
    {
        const uint SndAsync = 0x1, SndNoDefault = 0x2, SndFilename = 0x20000;
        Winmm.PlaySoundW(path, 0, SndFilename | SndAsync | SndNoDefault);
    }

    /// <summary>Puts a recorded group of values back and forgets it; false when none was recorded.</summary>
    static bool Restore(BackupStore backup, string entry)
    {
        if (!backup.TryGetOriginal(entry, out var snapshot)) return false;
        RegistryBackup.Put(snapshot);
        backup.Forget(entry);
        return true;
    }

    static string? ReadDefault(string keyPath)
    {
        using var key = Registry.CurrentUser.OpenSubKey(keyPath);
        return key?.GetValue("") as string;
    }

    static unsafe void ReloadPointers()
        => User32.SystemParametersInfoW(Win32.SPI_SETCURSORS, 0, null, Win32.SPIF_UPDATEINIFILE | Win32.SPIF_SENDCHANGE);
}
