using Oriel.Native.Interop;

namespace Oriel.Native.Platform;

/// <summary>
/// The system-parameter constants the platform classes use, and the broadcast of a changed setting.
/// The calls and structures themselves are in Oriel.Native.Interop, shared with the rest of the project.
/// </summary>
internal static class Win32
{
    public const uint SPI_SETDESKWALLPAPER = 0x0014, SPI_SETCURSORS = 0x0057, SPI_GETDESKWALLPAPER = 0x0073;
    public const uint SPIF_UPDATEINIFILE = 0x1, SPIF_SENDCHANGE = 0x2;
    public const int SW_SHOWNA = 8;

    /// <summary>
    /// Tells every top-level window that a setting changed, as the Settings app does, so Explorer
    /// and open apps pick it up. Hung windows are skipped rather than waited on.
    /// </summary>
    public static void Broadcast(string area)
        => User32.SendMessageTimeoutW(0xFFFF /*HWND_BROADCAST*/, 0x001A /*WM_SETTINGCHANGE*/, 0, area, 0x2 /*SMTO_ABORTIFHUNG*/, 1000, out _);
}
