using Oriel.Native.Interop;
using static Oriel.Native.Hosting.NativeMethods;
using static Oriel.Native.Interop.Dwm;
using static Oriel.Native.Interop.Gdi32;
using static Oriel.Native.Interop.User32;

namespace Oriel.Native.Hosting;

/// <summary>
/// Window styles, DWM attributes and regions that turn a WinUI window into one of Oriel's surfaces:
/// the dock, bars, overview, widgets and popups.
/// </summary>
public static unsafe class SurfaceWindow
{
    private const uint DwmwaTransitionsForceDisabled = 3, DwmwaWindowCornerPreference = 33, DwmwaBorderColor = 34;
    private const int CornerDoNotRound = 1, CornerRound = 2;
    private const uint ColourDefault = 0xFFFFFFFF, ColourNone = 0xFFFFFFFE;
    private const uint LwaAlpha = 0x2;
    private const int RgnOr = 2;

    /// <summary>
    /// A surface that floats over the desktop: kept off the taskbar and out of Alt+Tab, never takes
    /// activation on a click, and has no DWM corners, border or open/close animation of its own.
    /// </summary>
    public static void MakeFloatingSurface(nint hwnd)
    {
        SetExStyle(hwnd, WS_EX_TOOLWINDOW | WS_EX_NOACTIVATE, WS_EX_APPWINDOW);
        SetDwm(hwnd, DwmwaWindowCornerPreference, CornerDoNotRound);
        SetDwm(hwnd, DwmwaBorderColor, unchecked((int)ColourNone));
        SetDwm(hwnd, DwmwaTransitionsForceDisabled, 1);
    }

    /// <summary>Back to an ordinary app window, on the taskbar and in Alt+Tab, that can be activated.</summary>
    public static void MakeAppWindow(nint hwnd) => SetExStyle(hwnd, WS_EX_APPWINDOW, WS_EX_TOOLWINDOW | WS_EX_NOACTIVATE);

    /// <summary>A popup that takes focus but stays off the taskbar, with Windows 11's rounded corners and border.</summary>
    public static void MakeRoundedPopup(nint hwnd)
    {
        SetExStyle(hwnd, WS_EX_TOOLWINDOW, WS_EX_APPWINDOW | WS_EX_NOACTIVATE);
        RefreshPopupBorder(hwnd);
    }

    /// <summary>Puts the rounded corners and the border back once the popup is showing; DWM drops them while it is hidden.</summary>
    public static void RefreshPopupBorder(nint hwnd)
    {
        SetDwm(hwnd, DwmwaWindowCornerPreference, CornerRound);
        SetDwm(hwnd, DwmwaBorderColor, unchecked((int)ColourDefault));
        Reframe(hwnd);
    }

    /// <summary>Lets every click through to whatever is underneath (layered and transparent, fully opaque).</summary>
    public static void MakeClickThrough(nint hwnd)
    {
        SetExStyle(hwnd, WS_EX_LAYERED | WS_EX_TRANSPARENT, 0);
        // A layered window shows nothing until its attributes are set.
        SetLayeredWindowAttributes(hwnd, 0, 255, LwaAlpha);
    }

    /// <summary>Takes activation on or off, for surfaces that need keys or a flyout only now and then.</summary>
    public static void SetActivatable(nint hwnd, bool activatable)
        => SetExStyle(hwnd, activatable ? 0 : WS_EX_NOACTIVATE, activatable ? WS_EX_NOACTIVATE : 0);

    /// <summary>Takes the caption and sizing frame off, which moving and showing a WinUI window can put back.</summary>
    public static void RemoveFrame(nint hwnd)
    {
        nint style = GetWindowLongPtrW(hwnd, GWL_STYLE);
        style &= ~(nint)(WS_CAPTION | WS_THICKFRAME | WS_SYSMENU | WS_MINIMIZEBOX | WS_MAXIMIZEBOX);
        SetWindowLongPtrW(hwnd, GWL_STYLE, style | unchecked((nint)(int)WS_POPUP));
        Reframe(hwnd);
    }

    /// <summary>Clips the window to its own size in pixels, so nothing of the frame or shadow shows beyond it.</summary>
    public static void ClipToSelf(nint hwnd, int width, int height) => SetRegion(hwnd, CreateRectRgn(0, 0, width, height));

    /// <summary>Limits the window, and so its clicks, to the given rectangles in window pixels.</summary>
    public static void SetHitRegion(nint hwnd, ReadOnlySpan<RECT> rects)
    {
        nint region = CreateRectRgn(0, 0, 0, 0);
        foreach (var r in rects)
        {
            nint part = CreateRectRgn(r.Left, r.Top, r.Right, r.Bottom);
            CombineRgn(region, region, part, RgnOr);
            DeleteObject(part);
        }
        SetRegion(hwnd, region);
    }

    /// <summary>Puts the window beneath every other one.</summary>
    public static void SendToBottom(nint hwnd)
        => SetWindowPos(hwnd, HWND_BOTTOM, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE | SWP_NOACTIVATE | SWP_NOOWNERZORDER);

    private static void SetRegion(nint hwnd, nint region)
    {
        // On success the window owns the region; otherwise it is freed here.
        if (SetWindowRgn(hwnd, region, true) == 0) DeleteObject(region);
    }

    private static void SetExStyle(nint hwnd, uint add, uint remove)
    {
        nint ex = GetWindowLongPtrW(hwnd, GWL_EXSTYLE);
        SetWindowLongPtrW(hwnd, GWL_EXSTYLE, (ex | (nint)add) & ~(nint)remove);
        Reframe(hwnd);
    }

    /// <summary>Makes Windows apply changed styles to the live window.</summary>
    private static void Reframe(nint hwnd) => SetWindowPos(hwnd, 0, 0, 0, 0, 0,
        SWP_NOMOVE | SWP_NOSIZE | SWP_NOZORDER | SWP_NOACTIVATE | SWP_NOOWNERZORDER | SWP_FRAMECHANGED);

    private static void SetDwm(nint hwnd, uint attribute, int value) => DwmSetWindowAttribute(hwnd, attribute, &value, sizeof(int));
}

/// <summary>Places surfaces in the stacking order without activating them.</summary>
public static class ZOrder
{
    /// <summary>Above every window, topmost ones included at the moment of the call.</summary>
    public static void ToFront(nint hwnd)
        => SetWindowPos(hwnd, HWND_TOPMOST, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE | SWP_NOACTIVATE);

    /// <summary>Directly behind <paramref name="front"/>.</summary>
    public static void PutBehind(nint hwnd, nint front)
        => SetWindowPos(hwnd, front, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE | SWP_NOACTIVATE | SWP_NOOWNERZORDER);
}
