using System.Runtime.InteropServices;

namespace Oriel.Native.Interop;

/// <summary>shcore.dll: the DPI of a monitor.</summary>
public static partial class Shcore
{
    [LibraryImport("shcore.dll")]
    public static partial int GetDpiForMonitor(nint monitor, int dpiType, out uint dpiX, out uint dpiY);
}
