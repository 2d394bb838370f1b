using System.Runtime.InteropServices;
using Oriel.Core;
using Oriel.Native.Interop;
using static Oriel.Native.Hosting.NativeMethods;
using static Oriel.Native.Interop.Kernel32;
using static Oriel.Native.Interop.User32;

namespace Oriel.Native.Hosting;

/// <summary>
/// A hidden top-level window of its own class whose messages go to <see cref="Handler"/>. Top-level
/// rather than message-only, because broadcasts (TaskbarCreated, setting and display changes) and
/// FindWindow from a second copy only reach top-level windows. It is never shown.
/// </summary>
public sealed class MessageWindow : IDisposable
{
    private readonly string _className;

    /// <summary>
    /// Gets each message as (message, wParam, lParam). A result is returned to the sender; null passes
    /// the message on to default handling.
    /// </summary>
    public Func<uint, nint, nint, nint?>? Handler { get; set; }

    public nint Handle { get; private set; }

    public MessageWindow(string className)
    {
        _className = className;
        Handle = HostClasses.Create(className, 0, WS_EX_TOOLWINDOW, WS_POPUP);
        HostClasses.Windows[Handle] = this;
    }

    internal nint? Dispatch(uint msg, nint wParam, nint lParam)
    {
        try { return Handler?.Invoke(msg, wParam, lParam); }
        // An exception must never unwind through the window procedure, which would end the process.
        catch (Exception ex) { Log.Error($"Host window message 0x{msg:X} failed", ex); return 0; }
    }

    public void Dispose()
    {
        if (Handle == 0) return;
        HostClasses.Windows.Remove(Handle);
        DestroyWindow(Handle);
        Handle = 0;
        UnregisterClassW(_className, GetModuleHandle(0));
    }
}

/// <summary>Registers the window classes of the hosting windows and routes their messages.</summary>
internal static unsafe class HostClasses
{
    private const int ErrorClassAlreadyExists = 1410;

    /// <summary>The message windows by handle; every one lives on the UI thread, as does its procedure.</summary>
    public static readonly Dictionary<nint, MessageWindow> Windows = new();

    /// <summary>Registers the class (once) and makes a hidden window of it.</summary>
    public static nint Create(string className, nint background, uint exStyle, uint style)
    {
        nint instance = GetModuleHandle(0);
        fixed (char* name = className)
        {
            var wc = new WNDCLASSEXW
            {
                cbSize = (uint)sizeof(WNDCLASSEXW),
                lpfnWndProc = (nint)(delegate* unmanaged<nint, uint, nint, nint, nint>)&WndProc,
                hInstance = instance,
                hbrBackground = background,
                lpszClassName = name,
            };
            if (RegisterClassExW(&wc) == 0 && Marshal.GetLastPInvokeError() is not (0 or ErrorClassAlreadyExists))
                Log.Warn($"Could not register window class {className}");
        }
        nint hwnd = CreateWindowExW(exStyle, className, className, style, 0, 0, 0, 0, 0, 0, instance, 0);
        if (hwnd == 0) throw new InvalidOperationException($"Could not create window {className} (error {Marshal.GetLastPInvokeError()})");
        return hwnd;
    }

    [UnmanagedCallersOnly]
    private static nint WndProc(nint hwnd, uint msg, nint wParam, nint lParam)
    {
        if (Windows.TryGetValue(hwnd, out var window) && window.Dispatch(msg, wParam, lParam) is { } result)
            return result;
        return DefWindowProcW(hwnd, msg, wParam, lParam);
    }
}

/// <summary>
/// How a second start and <c>Oriel --quit</c> reach the running copy: they find its host window by
/// class and post to it.
/// </summary>
public static class HostWindows
{
    /// <summary>The registered message that asks the running copy to show its Settings; zero if registering failed.</summary>
    public static readonly uint ShowSettingsMessage = RegisterWindowMessageW("Zenrolor.Oriel.ShowSettings");

    /// <summary>Asks the running copy to show Settings; false when no host window was found or the post failed.</summary>
    public static bool RequestShowSettings(string className)
    {
        nint hwnd = FindWindowW(className, null);
        if (hwnd == 0 || ShowSettingsMessage == 0) return false;
        // Lets the running copy bring its window to the front, which this copy has the right to do now.
        GetWindowThreadProcessId(hwnd, out uint pid);
        AllowSetForegroundWindow(pid);
        return PostMessageW(hwnd, ShowSettingsMessage, 0, 0);
    }

    /// <summary>Posts WM_CLOSE to the running copy's host window, which shuts that copy down.</summary>
    public static bool RequestClose(string className)
    {
        nint hwnd = FindWindowW(className, null);
        return hwnd != 0 && PostMessageW(hwnd, WM_CLOSE, 0, 0);
    }
}

/// <summary>Messages the shell broadcasts to every top-level window.</summary>
public static class HostMessages
{
    /// <summary>Sent when Explorer (re)starts its taskbar, after which tray icons and appbars must be added again.</summary>
    public static readonly uint TaskbarCreated = RegisterWindowMessageW("TaskbarCreated");
}
