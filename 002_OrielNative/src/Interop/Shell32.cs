using System.Runtime.InteropServices;

namespace Oriel.Native.Interop;

/// <summary>shell32.dll: shell items by parsing name and the shell's properties of a window.</summary>
public static partial class Shell32
{
    [LibraryImport("shell32.dll", StringMarshalling = StringMarshalling.Utf16)]
    public static unsafe partial int SHCreateItemFromParsingName(string path, IntPtr bindContext, Guid* riid, out nint item);

    /// <summary>The window's property store, which holds the AppUserModelID it names itself by.</summary>
    [LibraryImport("shell32.dll")]
    public static unsafe partial int SHGetPropertyStoreForWindow(IntPtr hwnd, Guid* riid, out nint store);
}
