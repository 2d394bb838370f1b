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
public struct MSG
{
    public nint hwnd;
    public uint message;
    public nint wParam, lParam;
    public uint time;
    public POINT pt;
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

[StructLayout(LayoutKind.Sequential)]
public unsafe struct WNDCLASSEXW
{
    public uint cbSize, style;
    public nint lpfnWndProc;
    public int cbClsExtra, cbWndExtra;
    public nint hInstance, hIcon, hCursor, hbrBackground;
    public char* lpszMenuName, lpszClassName;
    public nint hIconSm;
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct NOTIFYICONDATAW
{
    public uint cbSize;
    public nint hWnd;
    public uint uID, uFlags, uCallbackMessage;
    public nint hIcon;
    public fixed char szTip[128];
    public uint dwState, dwStateMask;
    public fixed char szInfo[256];
    public uint uVersion;
    public fixed char szInfoTitle[64];
    public uint dwInfoFlags;
    public Guid guidItem;
    public nint hBalloonIcon;
}

[StructLayout(LayoutKind.Sequential)]
public struct APPBARDATA
{
    public uint cbSize;
    public nint hWnd;
    public uint uCallbackMessage, uEdge;
    public RECT rc;
    public nint lParam;
}

[StructLayout(LayoutKind.Sequential)]
public struct KBDLLHOOKSTRUCT
{
    public uint vkCode, scanCode, flags, time;
    public nuint dwExtraInfo;
}

[StructLayout(LayoutKind.Sequential)]
public struct BLENDFUNCTION { public byte BlendOp, BlendFlags, SourceConstantAlpha, AlphaFormat; }

[StructLayout(LayoutKind.Sequential)]
public struct LASTINPUTINFO { public uint cbSize, dwTime; }

[StructLayout(LayoutKind.Sequential)]
public struct SHQUERYRBINFO
{
    public uint cbSize;
    public long i64Size, i64NumItems;
}

[StructLayout(LayoutKind.Sequential)]
public struct DATA_BLOB
{
    public uint cbData;
    public nint pbData;
}

/// <summary>One privilege and its attributes: the LUID is split in its two halves.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct TOKEN_PRIVILEGES
{
    public uint PrivilegeCount, LuidLow;
    public int LuidHigh;
    public uint Attributes;
}

/// <summary>The panel's level (0–100) on mains and on battery, and which of them is in force.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct DISPLAY_BRIGHTNESS
{
    public byte ucDisplayPolicy, ucACBrightness, ucDCBrightness;
}
