using System.Runtime.InteropServices;
using Oriel.Native.Interop;
using static Oriel.Native.Interop.User32;
using static Oriel.Native.Interop.Shcore;

namespace Oriel.Native.Hosting;

/// <summary>
/// One screen: its monitor handle, its whole area and the work area left beside the taskbar and
/// appbars, both in physical pixels, and its scale (effective DPI / 96, so 1.5 at 150%).
/// </summary>
public sealed record DisplayInfo(nint Handle, RECT Bounds, RECT WorkArea, double Scale);

/// <summary>The screens, read fresh from Windows on every call.</summary>
public static unsafe class Displays
{
    private const uint DefaultToPrimary = 1, DefaultToNearest = 2;
    private const int MdtEffectiveDpi = 0;
    private const int SmCxScreen = 0, SmCyScreen = 1;

    /// <summary>Every screen, the primary one first.</summary>
    public static IReadOnlyList<DisplayInfo> All()
    {
        var handles = new List<nint>();
        var gc = GCHandle.Alloc(handles);
        try { EnumDisplayMonitors(0, null, &Collect, GCHandle.ToIntPtr(gc)); }
        finally { gc.Free(); }
        var screens = handles.Select(Describe).ToList();
        if (screens.Count == 0) return [Primary()];
        nint primary = MonitorFromPoint(default, DefaultToPrimary);
        // A stable sort keeps Windows' order for the rest.
        return screens.OrderBy(d => d.Handle == primary ? 0 : 1).ToList();
    }

    [UnmanagedCallersOnly]
    private static int Collect(nint monitor, nint dc, RECT* rect, nint data)
    {
        ((List<nint>)GCHandle.FromIntPtr(data).Target!).Add(monitor);
        return 1;
    }

    /// <summary>The screen with the origin, which Windows defines as the primary one.</summary>
    public static DisplayInfo Primary() => Describe(MonitorFromPoint(default, DefaultToPrimary));

    /// <summary>The screen being worked on: the one under the pointer.</summary>
    public static DisplayInfo Active()
    {
        GetCursorPos(out var p);
        return Describe(MonitorFromPoint(p, DefaultToNearest));
    }

    /// <summary>The screen holding a point in physical pixels, or the nearest one.</summary>
    public static DisplayInfo At(int x, int y) => Describe(MonitorFromPoint(new POINT { X = x, Y = y }, DefaultToNearest));

    /// <summary>The screen most of a window is on, or the nearest one.</summary>
    public static DisplayInfo ForWindow(nint hwnd) => Describe(MonitorFromWindow(hwnd, DefaultToNearest));

    /// <summary>One screen by monitor handle; a screen that has gone is answered with the primary one.</summary>
    public static DisplayInfo Describe(nint monitor)
    {
        var info = new MONITORINFO { cbSize = (uint)sizeof(MONITORINFO) };
        if (!GetMonitorInfoW(monitor, &info))
        {
            nint primary = MonitorFromPoint(default, DefaultToPrimary);
            if (monitor != primary) return Describe(primary);
            var whole = new RECT(0, 0, GetSystemMetrics(SmCxScreen), GetSystemMetrics(SmCyScreen));
            return new DisplayInfo(primary, whole, whole, 1.0);
        }
        double scale = GetDpiForMonitor(monitor, MdtEffectiveDpi, out uint dpi, out _) >= 0 && dpi > 0 ? dpi / 96.0 : 1.0;
        return new DisplayInfo(monitor, info.rcMonitor, info.rcWork, scale);
    }
}
