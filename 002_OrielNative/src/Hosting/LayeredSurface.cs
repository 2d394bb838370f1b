using Oriel.Native.Interop;
using static Oriel.Native.Hosting.NativeMethods;
using static Oriel.Native.Interop.User32;
using static Oriel.Native.Interop.Gdi32;

namespace Oriel.Native.Hosting;

/// <summary>
/// A click-through window with per-pixel alpha, painted in code: the caller draws premultiplied
/// ARGB32 into <see cref="Canvas"/>, as UpdateLayeredWindow wants it, and <see cref="Present"/> puts
/// it on screen as it is through a DIB section.
/// </summary>
public sealed unsafe class LayeredSurface : IDisposable
{
    private const uint UlwAlpha = 0x2;
    private const byte AcSrcAlpha = 0x1;

    private nint _hwnd, _dc, _bitmap, _old;
    private uint* _bits;
    private int _dibWidth, _dibHeight, _width, _height;
    private uint[] _pixels = [];
    private bool _shown;

    public LayeredSurface(string className)
    {
        _hwnd = HostClasses.Create(className, 0,
            WS_EX_LAYERED | WS_EX_TRANSPARENT | WS_EX_TOOLWINDOW | WS_EX_NOACTIVATE, WS_POPUP);
        _dc = CreateCompatibleDC(0);
    }

    /// <summary>The pixels of the next frame, width × height, row by row; kept from the last frame until cleared.</summary>
    public Span<uint> Canvas(int width, int height)
    {
        _width = Math.Max(1, width);
        _height = Math.Max(1, height);
        int count = _width * _height;
        if (_pixels.Length < count) _pixels = new uint[count];
        return _pixels.AsSpan(0, count);
    }

    /// <summary>Shows the canvas with its top-left corner at (x, y) in screen pixels.</summary>
    public void Present(int x, int y)
    {
        if (_hwnd == 0 || !EnsureBitmap()) return;
        for (int row = 0; row < _height; row++)
            _pixels.AsSpan(row * _width, _width).CopyTo(new Span<uint>(_bits + row * _dibWidth, _width));
        var at = new POINT { X = x, Y = y };
        var size = new SIZE { cx = _width, cy = _height };
        var origin = new POINT();
        var blend = new BLENDFUNCTION { SourceConstantAlpha = 255, AlphaFormat = AcSrcAlpha };
        UpdateLayeredWindow(_hwnd, 0, &at, &size, _dc, &origin, 0, &blend, UlwAlpha);
        if (!_shown) { ShowWindow(_hwnd, SW_SHOWNOACTIVATE); _shown = true; }
    }

    /// <summary>A top-down 32-bit DIB at least as big as the canvas, made larger only when needed.</summary>
    private bool EnsureBitmap()
    {
        if (_bitmap != 0 && _width <= _dibWidth && _height <= _dibHeight) return true;
        if (_bitmap != 0) { SelectObject(_dc, _old); DeleteObject(_bitmap); _bitmap = 0; }
        int w = Math.Max(_width, _dibWidth), h = Math.Max(_height, _dibHeight);
        // A negative height makes the rows run top-down, the order the canvas uses.
        var header = new BITMAPINFOHEADER { biSize = (uint)sizeof(BITMAPINFOHEADER), biWidth = w, biHeight = -h, biPlanes = 1, biBitCount = 32 };
        void* bits;
        _bitmap = CreateDIBSection(_dc, &header, 0, &bits, 0, 0);
        if (_bitmap == 0) { _dibWidth = _dibHeight = 0; return false; }
        _bits = (uint*)bits;
        _dibWidth = w;
        _dibHeight = h;
        _old = SelectObject(_dc, _bitmap);
        return true;
    }

    public void Hide()
    {
        if (_hwnd != 0 && _shown) ShowWindow(_hwnd, SW_HIDE);
        _shown = false;
    }

    public void Dispose()
    {
        if (_hwnd != 0) { DestroyWindow(_hwnd); _hwnd = 0; }
        if (_bitmap != 0) { SelectObject(_dc, _old); DeleteObject(_bitmap); _bitmap = 0; }
        if (_dc != 0) { DeleteDC(_dc); _dc = 0; }
    }
}

/// <summary>
/// The Moonlight veil: a black, click-through, topmost window over a screen whose opacity carries the
/// dimming below the backlight's lowest level.
/// </summary>
public sealed class DimOverlay : IDisposable
{
    private const int BlackBrush = 4;
    private const uint LwaAlpha = 0x2;

    private nint _hwnd = HostClasses.Create("Zenrolor.Oriel.Moonlight", GetStockObject(BlackBrush),
        WS_EX_LAYERED | WS_EX_TRANSPARENT | WS_EX_TOPMOST | WS_EX_TOOLWINDOW | WS_EX_NOACTIVATE, WS_POPUP);

    /// <summary>Covers <paramref name="bounds"/> with black at opacity <paramref name="dim"/> (0 to 1); 0 takes the veil away.</summary>
    public void Apply(double dim, RECT bounds)
    {
        if (_hwnd == 0) return;
        byte alpha = (byte)Math.Round(Math.Clamp(dim, 0, 1) * 255);
        if (alpha == 0) { ShowWindow(_hwnd, SW_HIDE); return; }
        SetLayeredWindowAttributes(_hwnd, 0, alpha, LwaAlpha);
        SetWindowPos(_hwnd, HWND_TOPMOST, bounds.Left, bounds.Top, bounds.Width, bounds.Height, SWP_NOACTIVATE | SWP_SHOWWINDOW);
    }

    public void Dispose()
    {
        if (_hwnd != 0) { DestroyWindow(_hwnd); _hwnd = 0; }
    }
}
