using System.Runtime.InteropServices;

namespace Oriel.Native.Interop;

/// <summary>A rectangle in physical pixels, as Win32 lays it out: right and bottom are exclusive.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct RECT
{
    public int Left, Top, Right, Bottom;

    public RECT(int left, int top, int right, int bottom)
    {
        Left = left;
        Top = top;
        Right = right;
        Bottom = bottom;
    }

    public readonly int Width => Right - Left;
    public readonly int Height => Bottom - Top;
}

[StructLayout(LayoutKind.Sequential)]
public struct POINT
{
    public int X, Y;
}

[StructLayout(LayoutKind.Sequential)]
public struct SIZE
{
    public int cx, cy;
}

[StructLayout(LayoutKind.Sequential)]
public struct MONITORINFO
{
    public uint cbSize;
    public RECT rcMonitor;
    public RECT rcWork;
    public uint dwFlags;
}

[StructLayout(LayoutKind.Sequential)]
public struct BITMAP
{
    public int bmType;
    public int bmWidth;
    /// <summary>Negative for a bitmap stored top-down.</summary>
    public int bmHeight;
    public int bmWidthBytes;
    public ushort bmPlanes;
    public ushort bmBitsPixel;
    public IntPtr bmBits;
}

[StructLayout(LayoutKind.Sequential)]
public struct BITMAPINFOHEADER
{
    public uint biSize;
    public int biWidth;
    /// <summary>Negative asks for rows top-down.</summary>
    public int biHeight;
    public ushort biPlanes;
    public ushort biBitCount;
    public uint biCompression;
    public uint biSizeImage;
    public int biXPelsPerMeter;
    public int biYPelsPerMeter;
    public uint biClrUsed;
    public uint biClrImportant;
}

/// <summary>Which fields of a <see cref="DWM_THUMBNAIL_PROPERTIES"/> the update applies.</summary>
[Flags]
public enum DWM_TNP : uint
{
    RECTDESTINATION = 0x1,
    OPACITY = 0x4,
    VISIBLE = 0x8,
    SOURCECLIENTAREAONLY = 0x10,
}

[StructLayout(LayoutKind.Sequential)]
public struct DWM_THUMBNAIL_PROPERTIES
{
    public DWM_TNP dwFlags;
    public RECT rcDestination;
    public RECT rcSource;
    public byte opacity;
    public int fVisible;
    public int fSourceClientAreaOnly;
}

/// <summary>Names a shell property: its property set and its id within the set.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct PROPERTYKEY
{
    public Guid fmtid;
    public uint pid;

    public PROPERTYKEY(Guid fmtid, uint pid)
    {
        this.fmtid = fmtid;
        this.pid = pid;
    }
}

/// <summary>
/// A property value: the vt tag, then a union two pointers wide (24 bytes on 64-bit Windows).
/// Only the pointer member is read here; for VT_LPWSTR it is a CoTaskMem string the reader frees.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct PROPVARIANT
{
    public ushort vt;
    private ushort _reserved1, _reserved2, _reserved3;
    public IntPtr pwszVal;
    private IntPtr _rest;
}
