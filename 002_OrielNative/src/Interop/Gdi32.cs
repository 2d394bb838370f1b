using System.Runtime.InteropServices;

namespace Oriel.Native.Interop;

/// <summary>gdi32.dll: reading the pixels of the bitmaps the shell hands out, and the bitmaps and regions of layered windows.</summary>
public static partial class Gdi32
{
    [LibraryImport("gdi32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool DeleteObject(IntPtr handle);

    /// <summary>Returns the bytes written into the buffer, 0 on failure.</summary>
    [LibraryImport("gdi32.dll")]
    public static unsafe partial int GetObjectW(IntPtr handle, int size, void* buffer);

    /// <summary>Copies rows of the bitmap into bits in the format the BITMAPINFO header asks for; returns the rows copied.</summary>
    [LibraryImport("gdi32.dll")]
    public static unsafe partial int GetDIBits(IntPtr dc, IntPtr bitmap, uint startScan, uint scanLines, void* bits, void* info, uint usage);

    [LibraryImport("gdi32.dll")]
    public static partial nint CreateCompatibleDC(nint dc);

    [LibraryImport("gdi32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool DeleteDC(nint dc);

    [LibraryImport("gdi32.dll")]
    public static unsafe partial nint CreateDIBSection(nint dc, BITMAPINFOHEADER* info, uint usage, void** bits, nint section, uint offset);

    [LibraryImport("gdi32.dll")]
    public static partial nint SelectObject(nint dc, nint obj);

    [LibraryImport("gdi32.dll")]
    public static partial nint GetStockObject(int index);

    [LibraryImport("gdi32.dll")]
    public static partial nint CreateRectRgn(int left, int top, int right, int bottom);

    [LibraryImport("gdi32.dll")]
    public static partial int CombineRgn(nint dest, nint src1, nint src2, int mode);
}
