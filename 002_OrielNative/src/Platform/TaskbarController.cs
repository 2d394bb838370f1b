using Oriel.Core;
using Oriel.Core.Safety;
using Oriel.Native.Interop;

namespace Oriel.Native.Platform;

/// <summary>
/// Puts the Windows taskbar away while the dock and top bar stand in for it. The taskbar is set
/// to auto-hide, which gives its space back to other windows, and its windows are hidden; the
/// original auto-hide state is recorded first so that it can always be put back.
/// </summary>
public static class TaskbarController
{
    const uint AbmGetState = 4, AbmSetState = 10;
    const uint AbsAutoHide = 1;
    const string PrimaryClass = "Shell_TrayWnd", SecondaryClass = "Shell_SecondaryTrayWnd";

    public static void Hide(BackupStore backup)
    {
        uint state = GetState();
        // Only the first original is kept, so hiding again after an Explorer restart cannot
        // record Oriel's own auto-hide as the user's.
        backup.RecordOriginal(BackupKeys.TaskbarAutoHide, state.ToString());
        if ((state & AbsAutoHide) == 0) SetState(state | AbsAutoHide);
        HideWindows();
        Log.Info("Windows taskbar hidden");
    }

    /// <summary>Hides the taskbar windows again, for when Explorer shows them on its own.</summary>
    public static void HideWindows()
    {
        foreach (var bar in Bars()) User32.ShowWindowAsync(bar, User32.SW_HIDE);
    }

    public static void Restore(BackupStore backup)
    {
        if (!backup.TryGetOriginal(BackupKeys.TaskbarAutoHide, out var original)) return;
        foreach (var bar in Bars()) User32.ShowWindowAsync(bar, Win32.SW_SHOWNA);
        if (uint.TryParse(original, out var state)) SetState(state);
        backup.Forget(BackupKeys.TaskbarAutoHide);
        Log.Info("Windows taskbar restored");
    }

    /// <summary>
    /// Shows the taskbar for a moment. It is still set to auto-hide, so it is brought forward,
    /// which slides it into view as Win+T would.
    /// </summary>
    public static void BeginPeek()
    {
        foreach (var bar in Bars()) User32.ShowWindowAsync(bar, Win32.SW_SHOWNA);
        User32.SetForegroundWindow(User32.FindWindowW(PrimaryClass, null));
    }

    public static void EndPeek() => HideWindows();

    /// <summary>True for the taskbar of any screen.</summary>
    public static unsafe bool IsTaskbarWindow(nint hwnd)
    {
        char* name = stackalloc char[64];
        int length = User32.GetClassNameW(hwnd, name, 64);
        var className = new ReadOnlySpan<char>(name, length);
        return className.SequenceEqual(PrimaryClass) || className.SequenceEqual(SecondaryClass);
    }

    /// <summary>The primary taskbar, then one for each other screen.</summary>
    static List<nint> Bars()
    {
        var bars = new List<nint>();
        nint primary = User32.FindWindowW(PrimaryClass, null);
        if (primary != 0) bars.Add(primary);
        nint other = 0;
        while ((other = User32.FindWindowExW(0, other, SecondaryClass, null)) != 0) bars.Add(other);
        return bars;
    }

    static unsafe uint GetState()
    {
        var data = new APPBARDATA { cbSize = (uint)sizeof(APPBARDATA) };
        return (uint)Shell32.SHAppBarMessage(AbmGetState, &data);
    }

    static unsafe void SetState(uint state)
    {
        var data = new APPBARDATA
        {
            cbSize = (uint)sizeof(APPBARDATA),
            hWnd = User32.FindWindowW(PrimaryClass, null),
            lParam = (nint)state,
        };
        Shell32.SHAppBarMessage(AbmSetState, &data);
    }
}
