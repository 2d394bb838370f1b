using System.Runtime.InteropServices;

namespace Oriel.Native.Interop;

/// <summary>dwmapi.dll: what the compositor knows about a window, and how it draws one of ours.</summary>
public static partial class Dwm
{
    /// <summary>The frame as drawn, without the invisible resize borders and shadow.</summary>
    public const uint DWMWA_EXTENDED_FRAME_BOUNDS = 9;

    /// <summary>Non-zero for a window the compositor hides, such as one on another virtual desktop.</summary>
    public const uint DWMWA_CLOAKED = 14;

    [LibraryImport("dwmapi.dll")]
    public static unsafe partial int DwmGetWindowAttribute(IntPtr hwnd, uint attribute, void* value, uint size);

    [LibraryImport("dwmapi.dll")]
    public static unsafe partial int DwmSetWindowAttribute(nint hwnd, uint attribute, void* value, uint size);
}
