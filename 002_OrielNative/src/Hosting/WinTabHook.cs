using System.Runtime.InteropServices;
using Oriel.Core;
using Oriel.Native.Interop;
using static Oriel.Native.Interop.Kernel32;
using static Oriel.Native.Interop.User32;

namespace Oriel.Native.Hosting;

/// <summary>
/// The low-level keyboard hook (WH_KEYBOARD_LL) that takes Win+Tab for the Overview and Alt+Tab for
/// the switcher, and the desktop keys Win+Ctrl+1–9 (go to a desktop) and Win+Ctrl+Shift+1–9 or
/// Win+Ctrl+Shift+←/→ (take the window in front there). A key it takes never reaches Windows.
/// The events are raised on the hook's thread and must only hand work on; keys Oriel itself sends
/// (injected) are passed straight through.
/// </summary>
public sealed unsafe class WinTabHook : IDisposable
{
    private const int WhKeyboardLl = 13;
    private const uint LlkhfInjected = 0x10, LlkhfAltDown = 0x20, LlkhfUp = 0x80;
    private const int VkTab = 0x09, VkReturn = 0x0D, VkShift = 0x10, VkControl = 0x11, VkMenu = 0x12,
        VkEscape = 0x1B, VkLeft = 0x25, VkUp = 0x26, VkRight = 0x27, VkDown = 0x28, VkLWin = 0x5B, VkRWin = 0x5C,
        VkLMenu = 0xA4, VkRMenu = 0xA5;
    /// <summary>An unassigned key, tapped so that a released Win or Alt does not open Start or a menu bar.</summary>
    private const byte VkMask = 0xE8;

    private static WinTabHook? s_current;
    private nint _hook;
    private Thread? _thread;
    private uint _threadId;
    /// <summary>True from the Alt+Tab that opened the switcher until it ends.</summary>
    private volatile bool _switching;
    /// <summary>Keys whose press was taken, so their release is taken too.</summary>
    private readonly HashSet<uint> _taken = new();

    /// <summary>Whether Win+Tab and the desktop keys are Oriel's (the Overview replaces Task View).</summary>
    public bool Enabled { get; set; }

    /// <summary>Whether Alt+Tab is Oriel's; off while something runs full screen.</summary>
    public bool AltTabEnabled { get; set; }

    /// <summary>Win+Tab was pressed.</summary>
    public event Action? Pressed;
    /// <summary>Alt+Tab, or Tab again while switching; true when Shift is held (backwards).</summary>
    public event Action<bool>? SwitchNext;
    /// <summary>An arrow key while switching: -1 for left or up, 1 for right or down.</summary>
    public event Action<int>? SwitchStep;
    /// <summary>Alt was released, or Enter pressed, while switching.</summary>
    public event Action? SwitchCommit;
    /// <summary>Esc while switching.</summary>
    public event Action? SwitchCancel;
    /// <summary>Win+Ctrl+1–9: the zero-based desktop to go to.</summary>
    public event Action<int>? DesktopNumber;
    /// <summary>Win+Ctrl+Shift+1–9 gives the zero-based desktop; ← gives -1 (previous) and → gives -2 (next).</summary>
    public event Action<int>? MoveWindowToDesktop;

    /// <summary>Whether a key or mouse button is held right now (GetAsyncKeyState), by virtual-key code.</summary>
    public static bool KeyDown(int vk) => (GetAsyncKeyState(vk) & 0x8000) != 0;

    /// <summary>Whether Alt is held now; the hook does not always hear its release.</summary>
    public static bool AltDown => KeyDown(VkMenu);

    /// <summary>
    /// Installs the hook on a thread of its own with its own message loop, so a busy UI thread never
    /// holds up typing or gets the hook dropped by Windows; the events arrive on that thread.
    /// </summary>
    public void Start()
    {
        if (_thread is not null) return;
        s_current = this;
        using var ready = new ManualResetEventSlim();
        _thread = new Thread(() =>
        {
            _threadId = GetCurrentThreadId();
            _hook = SetWindowsHookExW(WhKeyboardLl, &OnKey, GetModuleHandle(0), 0);
            if (_hook == 0) Log.Warn($"Keyboard hook unavailable (error {Marshal.GetLastPInvokeError()}); Win+Tab and Alt+Tab stay with Windows");
            ready.Set();
            MSG msg;
            while (_hook != 0 && GetMessageW(&msg, 0, 0, 0) > 0) { }
            if (_hook != 0) { UnhookWindowsHookEx(_hook); _hook = 0; }
        }) { IsBackground = true, Name = "Oriel keyboard hook" };
        _thread.Start();
        ready.Wait();
    }

    /// <summary>Ends the switch, so the keys it was taking go back to Windows.</summary>
    public void EndSwitch() => _switching = false;

    [UnmanagedCallersOnly]
    private static nint OnKey(int code, nint wParam, nint lParam)
    {
        var hook = s_current;
        if (code >= 0 && hook is not null)
        {
            try { if (hook.Take((KBDLLHOOKSTRUCT*)lParam)) return 1; }
            catch (Exception ex) { Log.Error("Keyboard hook failed", ex); }
        }
        return CallNextHookEx(0, code, wParam, lParam);
    }

    /// <summary>Decides one key event; true takes it away from Windows.</summary>
    private bool Take(KBDLLHOOKSTRUCT* key)
    {
        if ((key->flags & LlkhfInjected) != 0) return false;
        uint vk = key->vkCode;
        if ((key->flags & LlkhfUp) != 0)
        {
            // Releasing Alt ends the switch; the release itself goes on so Windows sees Alt come up.
            if (_switching && vk is VkMenu or VkLMenu or VkRMenu) { _switching = false; SwitchCommit?.Invoke(); }
            return _taken.Remove(vk);
        }

        bool shift = KeyDown(VkShift), ctrl = KeyDown(VkControl), win = KeyDown(VkLWin) || KeyDown(VkRWin);
        if (_switching)
        {
            switch (vk)
            {
                case VkTab: SwitchNext?.Invoke(shift); break;
                case VkLeft or VkUp: SwitchStep?.Invoke(-1); break;
                case VkRight or VkDown: SwitchStep?.Invoke(1); break;
                case VkEscape: _switching = false; SwitchCancel?.Invoke(); break;
                case VkReturn: _switching = false; SwitchCommit?.Invoke(); break;
                default: return false;
            }
            return Hold(vk);
        }
        // A held key repeats its press: the repeats of a taken key are taken too, without acting again.
        if (_taken.Contains(vk)) return true;
        if (AltTabEnabled && vk == VkTab && (key->flags & LlkhfAltDown) != 0 && !ctrl && !win)
        {
            _switching = true;
            Mask();
            SwitchNext?.Invoke(shift);
            return Hold(vk);
        }
        if (!Enabled || !win) return false;
        if (vk == VkTab && !ctrl)
        {
            Mask();
            Pressed?.Invoke();
            return Hold(vk);
        }
        if (!ctrl) return false;
        if (vk is >= '1' and <= '9')
        {
            int index = (int)vk - '1';
            if (shift) MoveWindowToDesktop?.Invoke(index); else DesktopNumber?.Invoke(index);
        }
        else if (shift && vk is VkLeft or VkRight) MoveWindowToDesktop?.Invoke(vk == VkLeft ? -1 : -2);
        // Win+Ctrl+arrows without Shift stay Windows' own desktop switch.
        else return false;
        Mask();
        return Hold(vk);
    }

    private bool Hold(uint vk)
    {
        _taken.Add(vk);
        return true;
    }

    /// <summary>Taps the unassigned key, so Windows sees something between the modifier's press and release.</summary>
    private static void Mask()
    {
        keybd_event(VkMask, 0, 0, 0);
        keybd_event(VkMask, 0, KEYEVENTF_KEYUP, 0);
    }

    public void Dispose()
    {
        // WM_QUIT ends the hook thread's loop, which then removes the hook on its own thread.
        if (_threadId != 0) PostThreadMessageW(_threadId, 0x0012, 0, 0);
        if (s_current == this) s_current = null;
        _switching = false;
    }
}
