using Microsoft.Win32;
using Oriel.Core;
using Oriel.Core.Safety;
using Windows.Storage;
using Windows.System.UserProfile;

namespace Oriel.Native.Platform;

/// <summary>
/// The lock screen picture, set through the same Windows API the Settings app offers apps.
/// Windows keeps no file of the picture it shows, so a copy is written before the first change;
/// Spotlight and the lock screen's tips are switched off and recorded too.
/// </summary>
public static class LockScreenController
{
    const string DeliveryKey = @"Software\Microsoft\Windows\CurrentVersion\ContentDeliveryManager";

    static readonly (string Key, string Name)[] s_spotlight = [(DeliveryKey, "RotatingLockScreenEnabled")];
    static readonly (string Key, string Name)[] s_tips =
        [(DeliveryKey, "RotatingLockScreenOverlayEnabled"), (DeliveryKey, "SubscribedContent-338387Enabled")];

    /// <summary>The picture (and its write time) this process last set, so an unchanged one is not set again.</summary>
    static string? s_applied;

    public static void Apply(BackupStore backup, string picture, string backupDir)
    {
        string stamp = picture + "|" + File.GetLastWriteTimeUtc(picture).Ticks;
        if (s_applied == stamp) return;
        // The Spotlight entry marks the first change: only then is the picture on show still the user's.
        if (!backup.TryGetOriginal(BackupKeys.LockScreenSpotlight, out _))
        {
            using var shown = LockScreen.GetImageStream();
            if (shown is not null)
            {
                using var bytes = new MemoryStream();
                using (var source = shown.AsStreamForRead()) source.CopyTo(bytes);
                Directory.CreateDirectory(backupDir);
                bool png = bytes.Length > 1 && bytes.GetBuffer()[0] == 0x89 && bytes.GetBuffer()[1] == (byte)'P';
                string copy = Path.Combine(backupDir, "lockscreen" + (png ? ".png" : ".jpg"));
                File.WriteAllBytes(copy, bytes.ToArray());
                backup.RecordOriginal(BackupKeys.LockScreenCopy, copy);
            }
            backup.RecordOriginal(BackupKeys.LockScreenSpotlight, RegistryBackup.Capture(s_spotlight));
        }
        SetPicture(picture);
        // Spotlight would replace the picture with its own at the next turn.
        SetZero(s_spotlight);
        s_applied = stamp;
        Log.Info("Lock screen set to " + Path.GetFileName(picture));
    }

    /// <summary>Turns off the facts, tips and tricks Windows writes over the lock screen.</summary>
    public static void QuietTips(BackupStore backup)
    {
        using (var delivery = Registry.CurrentUser.OpenSubKey(DeliveryKey))
            if (s_tips.All(t => delivery?.GetValue(t.Name) is 0)) return;
        backup.RecordOriginal(BackupKeys.LockScreenTips, RegistryBackup.Capture(s_tips));
        SetZero(s_tips);
    }

    public static void Restore(BackupStore backup)
    {
        bool restored = false;
        if (backup.TryGetOriginal(BackupKeys.LockScreenCopy, out var copy))
        {
            if (File.Exists(copy)) SetPicture(copy);
            backup.Forget(BackupKeys.LockScreenCopy);
            restored = true;
        }
        foreach (var entry in new[] { BackupKeys.LockScreenSpotlight, BackupKeys.LockScreenTips })
        {
            if (!backup.TryGetOriginal(entry, out var snapshot)) continue;
            RegistryBackup.Put(snapshot);
            backup.Forget(entry);
            restored = true;
        }
        s_applied = null;
        if (restored) Log.Info("Lock screen restored");
    }

    /// <summary>Runs off the UI thread (callers are on the appearance queue), so waiting here is fine.</summary>
    static void SetPicture(string path)
    {
        var file = StorageFile.GetFileFromPathAsync(path).AsTask().GetAwaiter().GetResult();
        LockScreen.SetImageFileAsync(file).AsTask().GetAwaiter().GetResult();
    }

    static void SetZero((string Key, string Name)[] values)
    {
        foreach (var (keyPath, name) in values)
        {
            using var key = Registry.CurrentUser.CreateSubKey(keyPath);
            key.SetValue(name, 0, RegistryValueKind.DWord);
        }
    }
}
