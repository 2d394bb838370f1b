using Oriel.Native.Interop;
using static Oriel.Native.Hosting.NativeMethods;
using static Oriel.Native.Interop.Shell32;
using static Oriel.Native.Interop.User32;

namespace Oriel.Native.Hosting;

/// <summary>
/// Oriel's icon in the notification area. Clicks come back to the owner window as message 0x8001,
/// with the mouse message in the low word of lParam.
/// </summary>
public sealed unsafe class TrayIcon : IDisposable
{
    private const uint CallbackMessage = 0x8001;
    private const uint NimAdd = 0, NimModify = 1, NimDelete = 2;
    private const uint NifMessage = 0x1, NifIcon = 0x2, NifTip = 0x4;
    private const uint ImageIcon = 1, LrLoadFromFile = 0x10;
    private const int SmCxSmIcon = 49, SmCySmIcon = 50;

    private readonly nint _owner;
    private readonly string _tip;
    private nint _icon;

    public TrayIcon(nint owner, string iconPath, string tip)
    {
        _owner = owner;
        _tip = tip;
        _icon = LoadImageW(0, iconPath, ImageIcon, GetSystemMetrics(SmCxSmIcon), GetSystemMetrics(SmCySmIcon), LrLoadFromFile);
    }

    /// <summary>Shows the icon; also called after Explorer restarts, when the old icon is gone.</summary>
    public bool Add()
    {
        var data = Data();
        // An icon that is still there cannot be added twice, so it is updated instead.
        return Shell_NotifyIconW(NimAdd, &data) || Shell_NotifyIconW(NimModify, &data);
    }

    public bool Remove()
    {
        var data = Data();
        return Shell_NotifyIconW(NimDelete, &data);
    }

    private NOTIFYICONDATAW Data()
    {
        var data = new NOTIFYICONDATAW
        {
            cbSize = (uint)sizeof(NOTIFYICONDATAW),
            hWnd = _owner,
            uID = 1,
            uFlags = NifMessage | NifIcon | NifTip,
            uCallbackMessage = CallbackMessage,
            hIcon = _icon,
        };
        // The tip holds at most 127 characters and its terminator.
        var tip = _tip.AsSpan(0, Math.Min(_tip.Length, 127));
        tip.CopyTo(new Span<char>(data.szTip, 128));
        return data;
    }

    public void Dispose()
    {
        Remove();
        if (_icon != 0) { DestroyIcon(_icon); _icon = 0; }
    }
}

/// <summary>One line of a <see cref="NativeMenu"/>. Ids start at 1; id 0 marks the separator.</summary>
public sealed record MenuEntry(int Id, string Text, bool Checked, bool Enabled)
{
    public static MenuEntry Separator { get; } = new(0, "", false, false);

    public bool IsSeparator => Id == 0;
}

/// <summary>A plain Win32 popup menu at the pointer, as the tray icon shows it.</summary>
public static class NativeMenu
{
    private const uint MfGrayed = 0x1, MfChecked = 0x8, MfSeparator = 0x800;
    private const uint TpmRightButton = 0x2, TpmBottomAlign = 0x20, TpmNoNotify = 0x80, TpmReturnCmd = 0x100;

    /// <summary>Shows the menu and waits for a pick; returns the chosen entry's id, or 0 when dismissed.</summary>
    public static int Show(nint owner, IEnumerable<MenuEntry> entries)
    {
        nint menu = CreatePopupMenu();
        if (menu == 0) return 0;
        try
        {
            foreach (var e in entries)
            {
                if (e.IsSeparator) AppendMenuW(menu, MfSeparator, 0, null);
                else AppendMenuW(menu, (e.Checked ? MfChecked : 0) | (e.Enabled ? 0 : MfGrayed), (nuint)e.Id, e.Text);
            }
            GetCursorPos(out var at);
            // The owner must be in front, or the menu does not close when the user clicks elsewhere.
            SetForegroundWindow(owner);
            int picked = TrackPopupMenu(menu, TpmRightButton | TpmBottomAlign | TpmNoNotify | TpmReturnCmd, at.X, at.Y, 0, owner, 0);
            // The documented nudge that lets a second click on the tray icon open the menu again.
            PostMessageW(owner, WM_NULL, 0, 0);
            return picked;
        }
        finally { DestroyMenu(menu); }
    }
}
