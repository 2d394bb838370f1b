/*
 * Declares user32.dll entry points as source-generated LibraryImport stubs, with constants for the
 * values callers pass to them. Each Win32 BOOL result is marshalled as a 4-byte Bool, so any
 * non-zero value becomes true, and string parameters go as UTF-16 to match the W entry points.
 * Callbacks are unmanaged function pointers, so callers pass static methods marked
 * UnmanagedCallersOnly and carry any state through the nint argument. Where SetLastError is set,
 * the error code is kept for Marshal.GetLastPInvokeError. The class holds no state.
 */
using System.Runtime.InteropServices;

namespace Oriel.Native.Interop;

/// <summary>
/// user32.dll: windows, monitors, the cursor and synthetic keys. Partial, so each part of the
/// project can keep the calls only it makes in a file of its own.
/// </summary>
public static partial class User32
{
    /// <summary>
    /// The index GetWindowLongPtrW reads to get a window's style bits.
    /// </summary>
    public const int GWL_STYLE = -16;
    /// <summary>
    /// Commands for ShowWindow and ShowWindowAsync; SW_RESTORE brings a minimized or maximized
    /// window back to its normal size.
    /// </summary>
    public const int SW_HIDE = 0, SW_MAXIMIZE = 3, SW_MINIMIZE = 6, SW_RESTORE = 9;
    /// <summary>
    /// WM_CLOSE asks a window to close as if its close button were clicked.
    /// </summary>
    public const uint WM_CLOSE = 0x0010, WM_COMMAND = 0x0111;
    /// <summary>
    /// Makes MonitorFromWindow and MonitorFromPoint return the closest monitor instead of zero when
    /// the window or point is off every screen.
    /// </summary>
    public const uint MONITOR_DEFAULTTONEAREST = 2;
    /// <summary>
    /// Without this flag keybd_event presses the key, so each synthetic key needs a down call
    /// followed by an up call.
    /// </summary>
    public const uint KEYEVENTF_KEYUP = 2;

    /// <summary>
    /// Returns zero when no window has focus, for example while activation is changing.
    /// </summary>
    [LibraryImport("user32.dll")]
    public static partial IntPtr GetForegroundWindow();

    /// <summary>
    /// Windows may refuse the request from a process that is not in the foreground, and then this
    /// returns false.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool SetForegroundWindow(IntPtr hwnd);

    /// <summary>
    /// A destroyed window's handle can be reused, so true does not prove it is the same window.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool IsWindow(IntPtr hwnd);

    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool IsWindowVisible(IntPtr hwnd);

    /// <summary>
    /// True when the window is minimized.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool IsIconic(IntPtr hwnd);

    /// <summary>
    /// True when the window is maximized.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool IsZoomed(IntPtr hwnd);

    /// <summary>Queues the show command instead of waiting for the window's thread, so a hung window cannot stall the caller.</summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool ShowWindowAsync(IntPtr hwnd, int command);

    /// <summary>
    /// Returns without waiting; true only means the message was queued.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool PostMessageW(IntPtr hwnd, uint message, nint wParam, nint lParam);

    /// <summary>
    /// The synthetic input goes to whichever window has the keyboard focus.
    /// </summary>
    [LibraryImport("user32.dll")]
    public static partial void keybd_event(byte vk, byte scan, uint flags, nuint extraInfo);

    /// <summary>
    /// The rectangle is in screen coordinates and includes the window frame.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool GetWindowRect(IntPtr hwnd, out RECT rect);

    /// <summary>
    /// Returns the creating thread's id, and gives the process id through the out parameter; zero
    /// means the handle was invalid.
    /// </summary>
    [LibraryImport("user32.dll")]
    public static partial uint GetWindowThreadProcessId(IntPtr hwnd, out uint processId);

    /// <summary>Only exported by 64-bit user32, which is every build Oriel ships.</summary>
    [LibraryImport("user32.dll")]
    public static partial nint GetWindowLongPtrW(IntPtr hwnd, int index);

    /// <summary>
    /// Returns zero when the window has no relative of the requested kind.
    /// </summary>
    [LibraryImport("user32.dll")]
    public static partial IntPtr GetWindow(IntPtr hwnd, uint command);

    /// <summary>
    /// A null class or name matches any, and only top-level windows are searched.
    /// </summary>
    [LibraryImport("user32.dll", StringMarshalling = StringMarshalling.Utf16)]
    public static partial IntPtr FindWindowW(string? className, string? windowName);

    /// <summary>
    /// A childAfter of zero starts at the first child; passing the previous result continues the
    /// search.
    /// </summary>
    [LibraryImport("user32.dll", StringMarshalling = StringMarshalling.Utf16)]
    public static partial IntPtr FindWindowExW(IntPtr parent, IntPtr childAfter, string? className, string? windowName);

    /// <summary>The callback gets each top-level window in Z order and returns non-zero to go on.</summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static unsafe partial bool EnumWindows(delegate* unmanaged<IntPtr, nint, int> callback, nint state);

    /// <summary>
    /// Returns the number of characters copied without the terminator, truncated to fit the
    /// capacity, or zero on failure.
    /// </summary>
    [LibraryImport("user32.dll")]
    public static unsafe partial int GetClassNameW(IntPtr hwnd, char* buffer, int capacity);

    /// <summary>For another process's window this reads the stored caption without sending it a message.</summary>
    [LibraryImport("user32.dll")]
    public static unsafe partial int GetWindowTextW(IntPtr hwnd, char* buffer, int capacity);

    /// <summary>
    /// The length may be larger than the text, so callers size the buffer from it plus one for the
    /// terminator.
    /// </summary>
    [LibraryImport("user32.dll")]
    public static partial int GetWindowTextLengthW(IntPtr hwnd);

    [LibraryImport("user32.dll")]
    public static partial IntPtr MonitorFromWindow(IntPtr hwnd, uint flags);

    /// <summary>The caller sets cbSize first, or the call fails.</summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static unsafe partial bool GetMonitorInfoW(IntPtr monitor, MONITORINFO* info);

    /// <summary>
    /// The position is in screen coordinates.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool GetCursorPos(out POINT point);

    /// <summary>
    /// Passing zero gives a DC for the whole screen; every DC obtained here must go back through
    /// ReleaseDC with the same window handle.
    /// </summary>
    [LibraryImport("user32.dll")]
    public static partial IntPtr GetDC(IntPtr hwnd);

    [LibraryImport("user32.dll")]
    public static partial int ReleaseDC(IntPtr hwnd, IntPtr dc);

    // ---------- windows and classes ----------

    [LibraryImport("user32.dll", SetLastError = true)]
    public static unsafe partial ushort RegisterClassExW(WNDCLASSEXW* wc);

    /// <summary>
    /// Fails while any window of the class still exists; the instance must match the one used to
    /// register it.
    /// </summary>
    [LibraryImport("user32.dll", StringMarshalling = StringMarshalling.Utf16)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool UnregisterClassW(string className, nint instance);

    /// <summary>
    /// Returns zero on failure, with the reason kept as the last error.
    /// </summary>
    [LibraryImport("user32.dll", StringMarshalling = StringMarshalling.Utf16, SetLastError = true)]
    public static partial nint CreateWindowExW(uint exStyle, string className, string? windowName, uint style,
        int x, int y, int width, int height, nint parent, nint menu, nint instance, nint param);

    /// <summary>
    /// Works only on the thread that created the window.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool DestroyWindow(nint hwnd);

    /// <summary>
    /// A window procedure hands every message it does not handle to this for the default behaviour.
    /// </summary>
    [LibraryImport("user32.dll")]
    public static partial nint DefWindowProcW(nint hwnd, uint msg, nint wParam, nint lParam);

    /// <summary>
    /// The same name gives the same message id to every process in the session; zero means failure.
    /// </summary>
    [LibraryImport("user32.dll", StringMarshalling = StringMarshalling.Utf16)]
    public static partial uint RegisterWindowMessageW(string name);

    /// <summary>
    /// Lets the named process take the foreground, which only the foreground process may grant.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool AllowSetForegroundWindow(uint processId);

    /// <summary>
    /// Returns the previous value, so zero can mean failure or a previous value of zero.
    /// </summary>
    [LibraryImport("user32.dll")]
    public static partial nint SetWindowLongPtrW(nint hwnd, int index, nint value);

    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool SetWindowPos(nint hwnd, nint after, int x, int y, int cx, int cy, uint flags);

    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool ShowWindow(nint hwnd, int command);

    [LibraryImport("user32.dll")]
    public static partial nint GetAncestor(nint hwnd, uint flags);

    /// <summary>
    /// After success the system owns the region, and the caller must not delete it.
    /// </summary>
    [LibraryImport("user32.dll")]
    public static partial int SetWindowRgn(nint hwnd, nint region, [MarshalAs(UnmanagedType.Bool)] bool redraw);

    /// <summary>
    /// Works only on a window with the WS_EX_LAYERED extended style.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool SetLayeredWindowAttributes(nint hwnd, uint colourKey, byte alpha, uint flags);

    /// <summary>
    /// Null position or size pointers keep the window's current position or size.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static unsafe partial bool UpdateLayeredWindow(nint hwnd, nint dcDst, POINT* dst, SIZE* size, nint dcSrc,
        POINT* src, uint colourKey, BLENDFUNCTION* blend, uint flags);

    [LibraryImport("user32.dll")]
    public static partial int GetSystemMetrics(int index);

    /// <summary>
    /// The timeout keeps a hung receiver from blocking the caller; zero means it timed out or
    /// failed, and result holds the reply.
    /// </summary>
    [LibraryImport("user32.dll", StringMarshalling = StringMarshalling.Utf16)]
    public static partial nint SendMessageTimeoutW(nint hwnd, uint msg, nint wParam, string lParam, uint flags, uint timeout, out nint result);

    /// <summary>
    /// What param and value mean depends on the action; when reading the wallpaper path, param is
    /// the buffer's capacity in characters.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static unsafe partial bool SystemParametersInfoW(uint action, uint param, void* value, uint winIni);

    // ---------- tray icons and menus ----------

    [LibraryImport("user32.dll", StringMarshalling = StringMarshalling.Utf16)]
    public static partial nint LoadImageW(nint instance, string name, uint type, int cx, int cy, uint flags);

    /// <summary>
    /// Only for icons not loaded as shared.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool DestroyIcon(nint icon);

    [LibraryImport("user32.dll")]
    public static partial nint CreatePopupMenu();

    /// <summary>
    /// The id comes back through WM_COMMAND, or from TrackPopupMenu when it returns the command.
    /// </summary>
    [LibraryImport("user32.dll", StringMarshalling = StringMarshalling.Utf16)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool AppendMenuW(nint menu, uint flags, nuint id, string? text);

    /// <summary>
    /// The owner window should be in the foreground first, or the menu may stay open when the user
    /// clicks elsewhere.
    /// </summary>
    [LibraryImport("user32.dll")]
    public static partial int TrackPopupMenu(nint menu, uint flags, int x, int y, int reserved, nint hwnd, nint rect);

    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool DestroyMenu(nint menu);

    // ---------- hotkeys, hooks, input and the session ----------

    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool RegisterHotKey(nint hwnd, int id, uint modifiers, uint vk);

    /// <summary>
    /// Takes the same window handle and id that were registered.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool UnregisterHotKey(nint hwnd, int id);

    /// <summary>
    /// Global low-level hooks are called on the installing thread, which must pump messages; zero
    /// means the hook failed.
    /// </summary>
    [LibraryImport("user32.dll", SetLastError = true)]
    public static unsafe partial nint SetWindowsHookExW(int hookId, delegate* unmanaged<int, nint, nint, nint> proc, nint module, uint threadId);

    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool UnhookWindowsHookEx(nint hook);

    /// <summary>
    /// A hook procedure returns this result unless it means to swallow the event.
    /// </summary>
    [LibraryImport("user32.dll")]
    public static partial nint CallNextHookEx(nint hook, int code, nint wParam, nint lParam);

    /// <summary>
    /// Returns zero on WM_QUIT and -1 on error, so a loop must not keep going on any non-zero
    /// result.
    /// </summary>
    [LibraryImport("user32.dll")]
    public static unsafe partial int GetMessageW(MSG* msg, nint hwnd, uint filterMin, uint filterMax);

    /// <summary>
    /// Fails when the target thread has no message queue yet.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool PostThreadMessageW(uint threadId, uint msg, nint wParam, nint lParam);

    /// <summary>
    /// An out-of-context callback runs on the calling thread, which must pump messages; zero
    /// process and thread ids watch everything.
    /// </summary>
    [LibraryImport("user32.dll")]
    public static unsafe partial nint SetWinEventHook(uint eventMin, uint eventMax, nint module,
        delegate* unmanaged<nint, uint, nint, int, int, uint, uint, void> proc, uint processId, uint threadId, uint flags);

    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool UnhookWinEvent(nint hook);

    /// <summary>
    /// A negative result (high bit set) means the key is down right now.
    /// </summary>
    [LibraryImport("user32.dll")]
    public static partial short GetAsyncKeyState(int vk);

    /// <summary>
    /// cbSize must be set first; dwTime is a millisecond tick count and wraps after about 49.7
    /// days.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static unsafe partial bool GetLastInputInfo(LASTINPUTINFO* info);

    /// <summary>
    /// Returns once the lock has started, before the screen is locked.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool LockWorkStation();

    // ---------- monitors ----------

    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static unsafe partial bool EnumDisplayMonitors(nint dc, RECT* clip, delegate* unmanaged<nint, nint, RECT*, nint, int> proc, nint data);

    [LibraryImport("user32.dll")]
    public static partial nint MonitorFromPoint(POINT point, uint flags);

    // ---------- the clipboard ----------

    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool AddClipboardFormatListener(nint hwnd);

    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool RemoveClipboardFormatListener(nint hwnd);

    /// <summary>
    /// Fails while another window has the clipboard open; every success needs a matching
    /// CloseClipboard.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool OpenClipboard(nint owner);

    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool CloseClipboard();

    /// <summary>
    /// Makes the window passed to OpenClipboard the owner; with a zero owner, a later
    /// SetClipboardData fails.
    /// </summary>
    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool EmptyClipboard();

    [LibraryImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool IsClipboardFormatAvailable(uint format);

    /// <summary>
    /// The clipboard owns the returned handle; it must not be freed and stays valid only until
    /// CloseClipboard.
    /// </summary>
    [LibraryImport("user32.dll")]
    public static partial nint GetClipboardData(uint format);

    /// <summary>
    /// On success the system owns the memory, and the caller must not free it.
    /// </summary>
    [LibraryImport("user32.dll")]
    public static partial nint SetClipboardData(uint format, nint memory);

    /// <summary>
    /// The same name gives the same format id in every process; zero means failure.
    /// </summary>
    [LibraryImport("user32.dll", StringMarshalling = StringMarshalling.Utf16)]
    public static partial uint RegisterClipboardFormatW(string name);
}
