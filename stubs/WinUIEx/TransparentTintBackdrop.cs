// Stand-in for the WinUIEx package's TransparentTintBackdrop, the one thing Oriel uses of that
// package, which the NuGet registry here does not serve. Written from Oriel's callers only.
using System.Runtime.InteropServices;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace WinUIEx;

/// <summary>
/// A system backdrop that leaves the window see-through: the window's backdrop is filled with a
/// clear colour, so only what the window's own content draws is seen over the desktop.
/// </summary>
public partial class TransparentTintBackdrop : SystemBackdrop
{
    private static Windows.UI.Composition.Compositor? s_compositor;
    private static object? s_queueController;

    /// <summary>The colour laid under the content; fully clear unless a caller tints it.</summary>
    public Windows.UI.Color TintColor { get; set; } = Windows.UI.Color.FromArgb(0, 0, 0, 0);

    protected override void OnTargetConnected(ICompositionSupportsSystemBackdrop connectedTarget, XamlRoot xamlRoot)
    {
        base.OnTargetConnected(connectedTarget, xamlRoot);
        connectedTarget.SystemBackdrop = Compositor.CreateColorBrush(TintColor);
        if (xamlRoot?.ContentIslandEnvironment is { } island)
            SeeThrough(Microsoft.UI.Win32Interop.GetWindowFromWindowId(island.AppWindowId));
    }

    /// <summary>
    /// The brush clears only what XAML draws: the window's own surface under it stays opaque until
    /// DWM blends it by its alpha, which blur behind an empty region turns on. Its background is
    /// then erased to clear black, which that blending shows as nothing.
    /// </summary>
    private static unsafe void SeeThrough(nint hwnd)
    {
        var margins = default(Margins);
        DwmExtendFrameIntoClientArea(hwnd, &margins);
        var blur = new BlurBehind { dwFlags = 3 /* DWM_BB_ENABLE | DWM_BB_BLURREGION */, fEnable = 1, hRgnBlur = CreateRectRgn(-2, -2, -1, -1) };
        DwmEnableBlurBehindWindow(hwnd, &blur);
        DeleteObject(blur.hRgnBlur);
        SetWindowSubclass(hwnd, &EraseClear, 1, 0);
    }

    [UnmanagedCallersOnly]
    private static unsafe nint EraseClear(nint hwnd, uint message, nint wParam, nint lParam, nuint id, nuint data)
    {
        if (message != 0x0014 /* WM_ERASEBKGND */) return DefSubclassProc(hwnd, message, wParam, lParam);
        Bounds client;
        GetClientRect(hwnd, &client);
        FillRect(wParam, &client, GetStockObject(4 /* BLACK_BRUSH */));
        return 1;
    }

    protected override void OnTargetDisconnected(ICompositionSupportsSystemBackdrop disconnectedTarget)
    {
        disconnectedTarget.SystemBackdrop = null;
        base.OnTargetDisconnected(disconnectedTarget);
    }

    /// <summary>
    /// The system compositor that makes the brush. It needs a system dispatcher queue on the UI
    /// thread, which a WinUI thread does not have by itself, so one is made the first time.
    /// </summary>
    private static Windows.UI.Composition.Compositor Compositor
    {
        get
        {
            if (s_compositor is not null) return s_compositor;
            if (Windows.System.DispatcherQueue.GetForCurrentThread() is null)
            {
                var options = new DispatcherQueueOptions { dwSize = Marshal.SizeOf<DispatcherQueueOptions>(), threadType = 2 /* DQTYPE_THREAD_CURRENT */, apartmentType = 2 /* DQTAT_COM_STA */ };
                Marshal.ThrowExceptionForHR(CreateDispatcherQueueController(options, out nint controller));
                s_queueController = WinRT.MarshalInspectable<object>.FromAbi(controller);
            }
            return s_compositor = new Windows.UI.Composition.Compositor();
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    private struct DispatcherQueueOptions
    {
        public int dwSize;
        public int threadType;
        public int apartmentType;
    }

    [DllImport("CoreMessaging.dll")]
    private static extern int CreateDispatcherQueueController(DispatcherQueueOptions options, out nint dispatcherQueueController);

    private struct Margins { public int Left, Right, Top, Bottom; }
    private struct Bounds { public int Left, Top, Right, Bottom; }
    private struct BlurBehind { public uint dwFlags; public int fEnable; public nint hRgnBlur; public int fTransitionOnMaximized; }

    [LibraryImport("dwmapi.dll")]
    private static unsafe partial int DwmExtendFrameIntoClientArea(nint hwnd, Margins* margins);
    [LibraryImport("dwmapi.dll")]
    private static unsafe partial int DwmEnableBlurBehindWindow(nint hwnd, BlurBehind* blurBehind);
    [LibraryImport("gdi32.dll")]
    private static partial nint CreateRectRgn(int left, int top, int right, int bottom);
    [LibraryImport("gdi32.dll")]
    private static partial int DeleteObject(nint handle);
    [LibraryImport("gdi32.dll")]
    private static partial nint GetStockObject(int index);
    [LibraryImport("user32.dll")]
    private static unsafe partial int GetClientRect(nint hwnd, Bounds* rect);
    [LibraryImport("user32.dll")]
    private static unsafe partial int FillRect(nint dc, Bounds* rect, nint brush);
    [LibraryImport("comctl32.dll")]
    private static unsafe partial int SetWindowSubclass(nint hwnd, delegate* unmanaged<nint, uint, nint, nint, nuint, nuint, nint> proc, nuint id, nuint data);
    [LibraryImport("comctl32.dll")]
    private static partial nint DefSubclassProc(nint hwnd, uint message, nint wParam, nint lParam);
}
