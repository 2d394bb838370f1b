using System.Runtime.InteropServices;

namespace Oriel.Native.Interop;

/// <summary>shell32.dll: shell items by parsing name, the shell's properties of a window, the tray, appbars and the recycle bin.</summary>
public static partial class Shell32
{
    [LibraryImport("shell32.dll", StringMarshalling = StringMarshalling.Utf16)]
    public static unsafe partial int SHCreateItemFromParsingName(string path, IntPtr bindContext, Guid* riid, out nint item);

    /// <summary>The window's property store, which holds the AppUserModelID it names itself by.</summary>
    [LibraryImport("shell32.dll")]
    public static unsafe partial int SHGetPropertyStoreForWindow(IntPtr hwnd, Guid* riid, out nint store);

    [LibraryImport("shell32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static unsafe partial bool Shell_NotifyIconW(uint message, NOTIFYICONDATAW* data);

    /// <summary>Registers, places and queries appbars, the taskbar among them.</summary>
    [LibraryImport("shell32.dll")]
    public static unsafe partial nuint SHAppBarMessage(uint message, APPBARDATA* data);

    [LibraryImport("shell32.dll", StringMarshalling = StringMarshalling.Utf16)]
    public static unsafe partial int SHQueryRecycleBinW(string? rootPath, SHQUERYRBINFO* info);

    [LibraryImport("shell32.dll", StringMarshalling = StringMarshalling.Utf16)]
    public static partial int SHEmptyRecycleBinW(nint owner, string? rootPath, uint flags);
}
