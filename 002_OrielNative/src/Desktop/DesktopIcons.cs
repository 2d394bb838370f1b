using Microsoft.Win32;
using Oriel.Core;
using Oriel.Core.Safety;
using Oriel.Native.Interop;

namespace Oriel.Native.Desktop;

public static class DesktopIcons
{
    const string AdvancedKey = @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced";
    const int ToggleDesktopIconsCommand = 0x7402; // the same command the desktop's right-click menu sends

    // "Show desktop icons" is the IShellView of the desktop window: posting its toggle command flips
    // HideIcons and repaints, exactly as the user's own menu item does.
    public static bool AreHidden()
    {
        using var k = Registry.CurrentUser.OpenSubKey(AdvancedKey);
        return k?.GetValue("HideIcons") is int v && v == 1;
    }

    public static void SetHidden(bool hidden, BackupStore backup)
    {
        // Returns early when nothing would change, so no backup entry is written.
        if (AreHidden() == hidden) return;

        // Record the state before changing it -- and forever -- so this can always be undone.
        backup.RecordOriginal("desktop.iconsHidden", AreHidden() ? "1" : "0");
        Toggle();
        Log.Info("Desktop icons " + (hidden ? "hidden" : "shown"));
    }

    public static void Restore(BackupStore backup)
    {
        if (!backup.TryGetOriginal("desktop.iconsHidden", out var original)) return;
        // Toggles only on a mismatch, because the message flips the state and does not set it.
        if (AreHidden() != (original == "1")) Toggle();
        backup.Forget("desktop.iconsHidden");
        Log.Info("Desktop icons restored");
    }

    static void Toggle()
    {
        var view = DesktopView();
        if (view != 0) User32.PostMessageW(view, User32.WM_COMMAND, ToggleDesktopIconsCommand, 0);
        else Log.Warn("Desktop icon view not found");
    }

    static IntPtr DesktopView()
    {
        // Icons sit under Progman normally, but under a WorkerW once the shell has split the
        // desktop, so every WorkerW is searched in turn.
        var icons = User32.FindWindowExW(User32.FindWindowW("Progman", null), 0, "SHELLDLL_DefView", null);
        IntPtr worker = 0;
        while (icons == 0 && (worker = User32.FindWindowExW(0, worker, "WorkerW", null)) != 0)
            icons = User32.FindWindowExW(worker, 0, "SHELLDLL_DefView", null);
        return icons;
    }
}
