using System.Runtime.CompilerServices;
using Oriel.Native.Interop;

namespace Oriel.Native.Desktop;

// Decides whether a hotkey should step aside because something is running fullscreen.
//
// Everything here is a non-blocking query -- no SendMessage, no shell-COM -- so a press never waits
// behind a busy window.
public static class FullscreenDetector
{
    /// <summary>The shell's own surfaces: never fullscreen apps, and never app windows either.</summary>
    internal static readonly HashSet<string> ShellClasses = new(StringComparer.Ordinal)
    {
        "Progman", "WorkerW", "Shell_TrayWnd", "Shell_SecondaryTrayWnd",
        "XamlExplorerHostIslandWindow", "MultitaskingViewFrame", "ForegroundStaging",
        "Windows.UI.Core.CoreWindow", "TopLevelWindowForOverflowXamlIsland",
    };

    // True only when a real, user-facing window actually fills its monitor. A maximized window is not
    // fullscreen -- it still has its title bar and edges -- so those are excluded explicitly.
    public static unsafe bool IsFullscreen(IntPtr hwnd)
    {
        // Hidden and minimized windows never count as fullscreen.
        if (hwnd == 0 || !User32.IsWindowVisible(hwnd) || User32.IsIconic(hwnd)) return false;

        // Our own windows must never dismiss themselves.
        User32.GetWindowThreadProcessId(hwnd, out var pid);
        if (pid == Environment.ProcessId) return false;

        var cls = WindowEnumerator.ClassName(hwnd);
        if (ShellClasses.Contains(cls)) return false;

        var style = User32.GetWindowLongPtrW(hwnd, User32.GWL_STYLE);
        // Only a maximized window that still has both caption bits is excluded; a maximized window
        // without a caption falls through to the size test.
        if ((style & Hosting.NativeMethods.WS_CAPTION) == Hosting.NativeMethods.WS_CAPTION && User32.IsZoomed(hwnd)) return false;

        if (!User32.GetWindowRect(hwnd, out var r)) return false;
        // With the nearest-monitor flag, a window off every screen is still measured against a
        // real monitor.
        var mon = User32.MonitorFromWindow(hwnd, User32.MONITOR_DEFAULTTONEAREST);
        if (mon == 0) return false;
        // cbSize must be set or GetMonitorInfoW rejects the struct.
        var mi = new MONITORINFO { cbSize = (uint)sizeof(MONITORINFO) };
        if (!User32.GetMonitorInfoW(mon, &mi)) return false;
        var m = mi.rcMonitor;

        // Covering the whole monitor is the whole test.
        return r.Left <= m.Left && r.Top <= m.Top && r.Right >= m.Right && r.Bottom >= m.Bottom;
    }
}
