using Oriel.Core;
using Oriel.Native.Interop;

namespace Oriel.Native.Platform;

/// <summary>
/// The built-in panel's backlight, 0–100 as Windows ranges it, through the display brightness
/// requests on the LCD device. A PC without a built-in panel has no such device, so Get gives null.
/// </summary>
public static class Backlight
{
    const uint QuerySupported = 0x230494, Query = 0x230498, SetLevel = 0x23049C; // IOCTL_VIDEO_*_BRIGHTNESS
    const byte PolicyDc = 2, PolicyBoth = 3;

    public static unsafe int? Get()
    {
        using var lcd = Open();
        if (lcd.IsInvalid) return null;
        DISPLAY_BRIGHTNESS now;
        if (!Kernel32.DeviceIoControl(lcd, Query, null, 0, &now, (uint)sizeof(DISPLAY_BRIGHTNESS), out _, 0)) return null;
        // The policy says which power source is in force, and so which level is on the panel.
        return now.ucDisplayPolicy == PolicyDc ? now.ucDCBrightness : now.ucACBrightness;
    }

    /// <summary>Sets the nearest level the panel supports, on mains and battery alike.</summary>
    public static unsafe void Set(int percent)
    {
        using var lcd = Open();
        if (lcd.IsInvalid) return;
        byte* levels = stackalloc byte[256];
        if (!Kernel32.DeviceIoControl(lcd, QuerySupported, null, 0, levels, 256, out uint count, 0) || count == 0)
        {
            Log.Warn("The panel reports no brightness levels");
            return;
        }
        byte nearest = levels[0];
        for (int i = 1; i < count; i++)
            if (Math.Abs(levels[i] - percent) < Math.Abs(nearest - percent)) nearest = levels[i];
        var level = new DISPLAY_BRIGHTNESS { ucDisplayPolicy = PolicyBoth, ucACBrightness = nearest, ucDCBrightness = nearest };
        if (!Kernel32.DeviceIoControl(lcd, SetLevel, &level, (uint)sizeof(DISPLAY_BRIGHTNESS), null, 0, out _, 0))
            Log.Warn("The panel did not take brightness " + nearest);
    }

    static Microsoft.Win32.SafeHandles.SafeFileHandle Open()
        => Kernel32.CreateFileW(@"\\.\LCD", 0xC0000000 /*read, write*/, 0x3 /*share read, write*/, 0, 3 /*OPEN_EXISTING*/, 0, 0);
}
