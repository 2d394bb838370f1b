using static Oriel.Native.Interop.User32;
using static Oriel.Native.Interop.Wtsapi32;

namespace Oriel.Native.Hosting;

/// <summary>
/// System-wide shortcuts through RegisterHotKey. Each one arrives at the host window as WM_HOTKEY with
/// its id in wParam; a shortcut another app already holds cannot be registered, so each call says
/// whether it succeeded.
/// </summary>
public static class GlobalHotkeys
{
    private const uint Alt = 0x1, Ctrl = 0x2, Shift = 0x4, NoRepeat = 0x4000;
    private const uint VkSpace = 0x20, VkUp = 0x26, VkF12 = 0x7B;

    /// <summary>The shortcuts tried for Clips, in order, with the names shown to the user.</summary>
    private static readonly (uint Modifiers, uint Key, string Name)[] ClipsChoices =
    [
        (Ctrl | Alt, 'V', "Ctrl + Alt + V"),
        (Ctrl | Alt | Shift, 'V', "Ctrl + Alt + Shift + V"),
        (Ctrl | Shift, VkSpace, "Ctrl + Shift + Space"),
    ];

    /// <summary>Ctrl+Alt+Shift+F12, the emergency key that brings the taskbar back and quits.</summary>
    public static bool RegisterPanic(nint hwnd, int id) => RegisterHotKey(hwnd, id, Ctrl | Alt | Shift | NoRepeat, VkF12);

    /// <summary>Ctrl+Alt+Up, which opens the Overview.</summary>
    public static bool RegisterOverview(nint hwnd, int id) => RegisterHotKey(hwnd, id, Ctrl | Alt | NoRepeat, VkUp);

    /// <summary>Ctrl+Space, which opens search.</summary>
    public static bool RegisterSearch(nint hwnd, int id) => RegisterHotKey(hwnd, id, Ctrl | NoRepeat, VkSpace);

    /// <summary>Takes the first free shortcut for Clips and returns its name, or null when all are taken.</summary>
    public static string? RegisterClips(nint hwnd, int id)
    {
        foreach (var (modifiers, key, name) in ClipsChoices)
            if (RegisterHotKey(hwnd, id, modifiers | NoRepeat, key)) return name;
        return null;
    }

    public static bool Unregister(nint hwnd, int id) => UnregisterHotKey(hwnd, id);
}

/// <summary>Lock and unlock notices (WM_WTSSESSION_CHANGE) for this session, sent to the host window.</summary>
public static class SessionEvents
{
    private const uint NotifyForThisSession = 0;

    public static bool Register(nint hwnd) => WTSRegisterSessionNotification(hwnd, NotifyForThisSession);

    public static bool Unregister(nint hwnd) => WTSUnRegisterSessionNotification(hwnd);
}
