using Oriel.Core;
using Oriel.Native.Interop;

namespace Oriel.Native.Platform;

/// <summary>Keeps the PC and its screen awake while on, as a presentation or video player does.</summary>
public static class KeepAwake
{
    const uint EsSystemRequired = 0x1, EsDisplayRequired = 0x2, EsContinuous = 0x80000000;

    public static bool IsOn { get; private set; }

    /// <summary>
    /// The request belongs to the calling thread and lasts until that thread clears it or ends, so
    /// callers turn it on and off from the same (UI) thread.
    /// </summary>
    public static void Set(bool on)
    {
        uint flags = on ? EsContinuous | EsSystemRequired | EsDisplayRequired : EsContinuous;
        if (Kernel32.SetThreadExecutionState(flags) != 0) IsOn = on;
        else Log.Warn("Windows refused the keep-awake request");
    }
}

/// <summary>How long since the user last touched the keyboard or mouse, in this session.</summary>
public static class Idle
{
    public static TimeSpan Time() => TimeSpan.FromMilliseconds(unchecked((uint)Environment.TickCount - LastInputStamp()));

    /// <summary>The tick count of the last input; it changes whenever the user does anything.</summary>
    public static unsafe uint LastInputStamp()
    {
        var info = new LASTINPUTINFO { cbSize = (uint)sizeof(LASTINPUTINFO) };
        // Should the call fail, input is taken as happening now, so nothing thinks the user is away.
        return User32.GetLastInputInfo(&info) ? info.dwTime : unchecked((uint)Environment.TickCount);
    }
}

/// <summary>Locking and sleeping the PC.</summary>
public static class PowerActions
{
    public static void Lock()
    {
        if (!User32.LockWorkStation()) Log.Warn("Windows did not lock");
    }

    /// <summary>
    /// Suspends on a worker thread, since the call returns only after the PC wakes. Sleeping needs
    /// the shutdown privilege, which every user holds but which starts disabled.
    /// </summary>
    public static void Sleep() => Task.Run(() =>
    {
        EnableShutdownPrivilege();
        if (PowrProf.SetSuspendState(0, 0, 0) == 0) Log.Warn("Windows did not go to sleep");
    });

    static unsafe void EnableShutdownPrivilege()
    {
        const uint TokenAdjustPrivileges = 0x20, TokenQuery = 0x8, SePrivilegeEnabled = 0x2;
        if (!Advapi32.OpenProcessToken(Kernel32.GetCurrentProcess(), TokenAdjustPrivileges | TokenQuery, out nint token)) return;
        try
        {
            if (!Advapi32.LookupPrivilegeValueW(null, "SeShutdownPrivilege", out long luid)) return;
            var privileges = new TOKEN_PRIVILEGES
            {
                PrivilegeCount = 1, LuidLow = (uint)luid, LuidHigh = (int)(luid >> 32), Attributes = SePrivilegeEnabled,
            };
            Advapi32.AdjustTokenPrivileges(token, false, &privileges, 0, 0, 0);
        }
        finally { Interop.Kernel32.CloseHandle(token); }
    }
}
