using System.Runtime.InteropServices;
using Oriel.Core.Apps;
using Oriel.Native.Interop;

namespace Oriel.Native.Desktop;

/// <summary>One app window as the dock, the switcher and the overview see it.</summary>
public sealed record WindowInfo(IntPtr Handle, string Title, uint ProcessId, string? ExePath, string? AppUserModelId, bool IsMinimized)
{
    /// <summary>Groups the windows of one app: the AppUserModelID when there is one, else the executable.</summary>
    public string AppKey => AppIdentity.Key(AppUserModelId, ExePath);
}

// The top-level windows a person would switch between -- what the taskbar would show for the current
// desktop: visible, uncloaked, titled, unowned and not tool windows, and never the shell's own surfaces
// or Oriel's windows.
public sealed class WindowEnumerator
{
    /// <summary>App windows in Z order, front first.</summary>
    public unsafe List<WindowInfo> Snapshot()
    {
        var handles = new List<IntPtr>();
        var state = GCHandle.Alloc(handles);
        try { User32.EnumWindows(&Collect, GCHandle.ToIntPtr(state)); }
        finally { state.Free(); }

        var windows = new List<WindowInfo>();
        foreach (var hwnd in handles)
            if (Describe(hwnd) is { } window) windows.Add(window);
        return windows;
    }

    /// <summary>The window as an app window, or null when it is not one (the desktop, Task View, our own).</summary>
    public WindowInfo? Describe(IntPtr hwnd)
    {
        if (!IsAppWindow(hwnd, out var pid)) return null;
        var (exe, packageId) = ProcessIdentity(pid);
        // The id the window names itself by wins; a packaged app's own id stands in when it names none.
        var aumid = AppIdentity.NormalizeAumid(WindowAumid(hwnd) ?? packageId, exe);
        return new WindowInfo(hwnd, WindowText(hwnd), pid, exe, aumid, User32.IsIconic(hwnd));
    }

    public static unsafe string ClassName(IntPtr hwnd)
    {
        // Class names are at most 256 characters.
        var buffer = stackalloc char[257];
        var length = User32.GetClassNameW(hwnd, buffer, 257);
        return length > 0 ? new string(buffer, 0, length) : "";
    }

    public static unsafe string WindowText(IntPtr hwnd)
    {
        var capacity = User32.GetWindowTextLengthW(hwnd) + 1;
        if (capacity <= 1) return "";
        var buffer = new char[capacity];
        fixed (char* p = buffer)
            return new string(p, 0, User32.GetWindowTextW(hwnd, p, capacity));
    }

    [UnmanagedCallersOnly]
    static int Collect(IntPtr hwnd, nint state)
    {
        ((List<IntPtr>)GCHandle.FromIntPtr(state).Target!).Add(hwnd);
        return 1;
    }

    static unsafe bool IsAppWindow(IntPtr hwnd, out uint pid)
    {
        pid = 0;
        if (hwnd == 0 || !User32.IsWindowVisible(hwnd)) return false;
        User32.GetWindowThreadProcessId(hwnd, out pid);
        if (pid == 0 || pid == Environment.ProcessId) return false;

        const int GWL_EXSTYLE = -20;
        const uint GW_OWNER = 4;
        const nint WS_EX_TOOLWINDOW = 0x80, WS_EX_APPWINDOW = 0x40000;
        var exStyle = User32.GetWindowLongPtrW(hwnd, GWL_EXSTYLE);
        // WS_EX_APPWINDOW puts even an owned or tool window on the taskbar; without it, either one stays off.
        if ((exStyle & WS_EX_APPWINDOW) == 0
            && ((exStyle & WS_EX_TOOLWINDOW) != 0 || User32.GetWindow(hwnd, GW_OWNER) != 0)) return false;

        // Windows on another virtual desktop, and suspended store apps, are cloaked.
        uint cloaked = 0;
        if (Dwm.DwmGetWindowAttribute(hwnd, Dwm.DWMWA_CLOAKED, &cloaked, sizeof(uint)) >= 0 && cloaked != 0) return false;

        return User32.GetWindowTextLengthW(hwnd) > 0 && !FullscreenDetector.ShellClasses.Contains(ClassName(hwnd));
    }

    /// <summary>The process's executable, and its package's AppUserModelID when it is packaged.</summary>
    static unsafe (string? Exe, string? PackageId) ProcessIdentity(uint pid)
    {
        var process = Kernel32.OpenProcess(Kernel32.PROCESS_QUERY_LIMITED_INFORMATION, false, pid);
        if (process == 0) return (null, null);
        try
        {
            var buffer = stackalloc char[1024];
            uint size = 1024;
            string? exe = Kernel32.QueryFullProcessImageNameW(process, 0, buffer, ref size) ? new string(buffer, 0, (int)size) : null;
            // APPLICATION_USER_MODEL_ID_MAX_LENGTH is 130 characters, terminator included.
            uint length = 130;
            string? packageId = Kernel32.GetApplicationUserModelId(process, ref length, buffer) == 0 && length > 1
                ? new string(buffer, 0, (int)length - 1) : null;
            return (exe, packageId);
        }
        finally { Kernel32.CloseHandle(process); }
    }

    /// <summary>The AppUserModelID the window sets on itself through its property store, if any.</summary>
    static unsafe string? WindowAumid(IntPtr hwnd)
    {
        var iid = typeof(IPropertyStore).GUID;
        if (Shell32.SHGetPropertyStoreForWindow(hwnd, &iid, out var pointer) < 0 || pointer == 0) return null;
        var store = ComUtil.Wrap<IPropertyStore>(pointer);
        var key = PropertyKeys.AppUserModelId;
        var value = default(PROPVARIANT);
        // The value is either empty or a string, which TakeString frees.
        if (store.GetValue(&key, &value) < 0 || value.vt != ComUtil.VT_LPWSTR) return null;
        var aumid = ComUtil.TakeString(value.pwszVal);
        return string.IsNullOrEmpty(aumid) ? null : aumid;
    }
}
