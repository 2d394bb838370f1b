using Oriel.Core;
using Oriel.Core.Safety;
using Oriel.Native.Desktop;

namespace Oriel.Native.Platform;

/// <summary>
/// Puts Windows back from the backup. Each part is tried on its own, so one failure never keeps
/// the rest from being restored; this runs from crash handlers, the watchdog and a manual restore.
/// </summary>
public static class SystemRestore
{
    /// <summary>
    /// What Windows needs to be usable without Oriel: the taskbar and the desktop's icons. Oriel's
    /// look (colours, wallpaper, pointers, sounds) stays, as a choice the user made.
    /// </summary>
    public static void RestoreFunctional(BackupStore backup, string reason)
    {
        Log.Info("Restoring Windows: " + reason);
        Step(() => TaskbarController.Restore(backup), "the taskbar");
        Step(() => DesktopIcons.Restore(backup), "the desktop icons");
    }

    /// <summary>Everything in the backup: Windows as it was before Oriel changed anything.</summary>
    public static void RestoreAll(BackupStore backup, string reason)
    {
        RestoreFunctional(backup, reason);
        Step(() => AppearanceController.RestoreDarkMode(backup), "the colour mode");
        Step(() => AppearanceController.RestoreWallpaper(backup), "the wallpaper");
        Step(() => PersonalizationController.RestoreAccent(backup), "the accent colour");
        Step(() => PersonalizationController.RestorePointers(backup), "the pointers");
        Step(() => PersonalizationController.RestoreSounds(backup), "the sounds");
        Step(() => LockScreenController.Restore(backup), "the lock screen");
    }

    static void Step(Action restore, string what)
    {
        try { restore(); }
        catch (Exception ex) { Log.Error("Could not restore " + what, ex); }
    }
}
