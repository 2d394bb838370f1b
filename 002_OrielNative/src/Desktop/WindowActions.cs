using Oriel.Native.Interop;

namespace Oriel.Native.Desktop;

// Window operations through Win32, no matter which virtual desktop the window is on.
public static class WindowActions
{
    public static IntPtr Foreground => User32.GetForegroundWindow();

    public static bool Exists(IntPtr hwnd) => User32.IsWindow(hwnd);
    public static bool IsMaximized(IntPtr hwnd) => User32.IsZoomed(hwnd);

    // Windows refuses SetForegroundWindow from a process that doesn't own the input, and a global hotkey
    // doesn't. The standard workaround is to borrow the foreground-lock with a synthetic alt keystroke.
    public static void Activate(IntPtr hwnd)
    {
        if (User32.IsIconic(hwnd)) User32.ShowWindowAsync(hwnd, User32.SW_RESTORE);
        if (User32.SetForegroundWindow(hwnd)) return;

        // The alt press plus a key tap with no assignment counts as user input, which lets the
        // second SetForegroundWindow succeed.
        User32.keybd_event(KeyChord.Alt, 0, 0, nuint.Zero);
        User32.keybd_event(0xE8, 0, 0, nuint.Zero);
        User32.keybd_event(0xE8, 0, User32.KEYEVENTF_KEYUP, nuint.Zero);
        User32.SetForegroundWindow(hwnd);
        // Alt is released last so it covers the retry.
        User32.keybd_event(KeyChord.Alt, 0, User32.KEYEVENTF_KEYUP, nuint.Zero);
    }

    public static void Minimize(IntPtr hwnd) => User32.ShowWindowAsync(hwnd, User32.SW_MINIMIZE);
    public static void Close(IntPtr hwnd) => User32.PostMessageW(hwnd, User32.WM_CLOSE, 0, 0);

    public static unsafe RECT Bounds(IntPtr hwnd)
    {
        // Extended frame bounds exclude the invisible Windows 10+ drop shadow.
        RECT r;
        // On failure, for example a window without composition, this falls back to the plain
        // window rectangle, shadow included.
        if (Dwm.DwmGetWindowAttribute(hwnd, Dwm.DWMWA_EXTENDED_FRAME_BOUNDS, &r, (uint)sizeof(RECT)) < 0)
            User32.GetWindowRect(hwnd, out r);
        return r;
    }

    /// Zoom toggle (maximize or restore) -- what a click on a title bar button does.
    public static void ToggleZoom(IntPtr hwnd)
        => User32.ShowWindowAsync(hwnd, User32.IsZoomed(hwnd) ? User32.SW_RESTORE : User32.SW_MAXIMIZE);
}

// Sending keys the user didn't press.
public static class KeyChord
{
    public const byte Ctrl = 0x11, Shift = 0x10, Alt = 0x12, Win = 0x5B;
    public const byte Left = 0x25, Up = 0x26, Right = 0x27, Down = 0x28, F5 = 0x74, F11 = 0x7A;
    public const byte Plus = 0xBB, Minus = 0xBD, Zero = 0x30, Period = 0xBE, Tab = 0x09;

    public static void Send(params byte[] keys)
    {
        foreach (var k in keys) User32.keybd_event(k, 0, 0, nuint.Zero);
        // Keys go up in reverse order, so modifiers stay held until the final key is released.
        for (var i = keys.Length - 1; i >= 0; i--) User32.keybd_event(keys[i], 0, User32.KEYEVENTF_KEYUP, nuint.Zero);
    }

    /// <summary>
    /// Only valid for A-Z and 0-9, whose virtual-key codes equal their uppercase ASCII values.
    /// </summary>
    public static byte Letter(char c) => (byte)char.ToUpperInvariant(c);
}

/// <summary>The virtual-key codes the app's menus name, for KeyChord.Send.</summary>
public static class VK
{
    public const byte Shift = 0x10, Control = 0x11, LeftWindows = 0x5B, F5 = 0x74, OemPeriod = 0xBE;
}
