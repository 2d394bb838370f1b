/*
 * Wraps one DWM thumbnail registration that shows a source window live inside a destination
 * window. The constructor registers it and keeps a zero handle on failure. Every other member then
 * does nothing or returns zero. Show places and shows the preview, and Dispose unregisters it
 * once.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using Oriel.Native.Interop;

namespace Oriel.Native.Desktop;

internal static partial class DwmThumb
{
    [LibraryImport("dwmapi.dll")]
    public static partial int DwmRegisterThumbnail(IntPtr dest, IntPtr src, out IntPtr thumb);

    [LibraryImport("dwmapi.dll")]
    public static partial int DwmUnregisterThumbnail(IntPtr thumb);

    [LibraryImport("dwmapi.dll")]
    public static partial int DwmQueryThumbnailSourceSize(IntPtr thumb, out SIZE size);

    [LibraryImport("dwmapi.dll")]
    public static unsafe partial int DwmUpdateThumbnailProperties(IntPtr thumb, DWM_THUMBNAIL_PROPERTIES* props);
}

// A window preview the desktop composes on our behalf -- live, without us capturing a single pixel.
public sealed class LiveThumbnail : IDisposable
{
    /// <summary>
    /// The DWM thumbnail id, which is zero when registration failed or after Dispose.
    /// </summary>
    IntPtr _handle;

    public LiveThumbnail(IntPtr destination, IntPtr source)
    {
        if (DwmThumb.DwmRegisterThumbnail(destination, source, out _handle) < 0) _handle = 0;
    }

    public bool IsValid => _handle != 0;

    public (int W, int H) SourceSize()
    {
        // A zero size stands for both "no thumbnail" and "query failed".
        if (_handle == 0 || DwmThumb.DwmQueryThumbnailSourceSize(_handle, out var s) < 0) return (0, 0);
        return (s.cx, s.cy);
    }

    public unsafe void Show(RECT dest, byte opacity = 255)
    {
        if (_handle == 0) return;
        // Clearing the client-area-only flag previews the whole window, frame included, scaled
        // into dest.
        var p = new DWM_THUMBNAIL_PROPERTIES
        {
            dwFlags = DWM_TNP.RECTDESTINATION | DWM_TNP.SOURCECLIENTAREAONLY | DWM_TNP.OPACITY | DWM_TNP.VISIBLE,
            rcDestination = dest,
            opacity = opacity,
            fVisible = 1,
            fSourceClientAreaOnly = 0,
        };
        DwmThumb.DwmUpdateThumbnailProperties(_handle, &p);
    }

    public void Dispose()
    {
        // The handle is zeroed afterwards, so a second Dispose does nothing.
        if (_handle != 0) DwmThumb.DwmUnregisterThumbnail(_handle);
        _handle = 0;
    }
}
