using System.Runtime.InteropServices;
using Oriel.Core;
using static Oriel.Native.Interop.User32;

namespace Oriel.Native.Hosting;

/// <summary>
/// Hears other apps' top-level windows change: the foreground, minimising and restoring, showing,
/// hiding, closing, cloaking (virtual desktops, Task View) and title changes. Out-of-context hooks,
/// so the events arrive on the thread that called <see cref="Start"/> through its message loop.
/// Oriel's own windows are skipped.
/// </summary>
public sealed unsafe class WindowTracker : IDisposable
{
    private const uint OutOfContext = 0x0, SkipOwnProcess = 0x2;
    private const uint ObjectDestroy = 0x8001;
    private const uint GaRoot = 2;

    /// <summary>The event ranges hooked, each kept narrow so location changes and the like never arrive.</summary>
    private static readonly (uint Min, uint Max)[] Ranges =
    [
        (0x0003, 0x0003), // EVENT_SYSTEM_FOREGROUND
        (0x0016, 0x0017), // EVENT_SYSTEM_MINIMIZESTART, MINIMIZEEND
        (0x8001, 0x8003), // EVENT_OBJECT_DESTROY, SHOW, HIDE
        (0x800C, 0x800C), // EVENT_OBJECT_NAMECHANGE
        (0x8017, 0x8018), // EVENT_OBJECT_CLOAKED, UNCLOAKED
    ];

    private static readonly Dictionary<nint, WindowTracker> s_hooks = new();
    private readonly List<nint> _hooks = new();

    /// <summary>Raised with the event id (EVENT_*) and the window it concerns.</summary>
    public event Action<uint, nint>? WindowChanged;

    public void Start()
    {
        if (_hooks.Count > 0) return;
        foreach (var (min, max) in Ranges)
        {
            nint hook = SetWinEventHook(min, max, 0, &OnEvent, 0, 0, OutOfContext | SkipOwnProcess);
            if (hook == 0) { Log.Warn($"Window event hook 0x{min:X} unavailable"); continue; }
            _hooks.Add(hook);
            s_hooks[hook] = this;
        }
    }

    [UnmanagedCallersOnly]
    private static void OnEvent(nint hook, uint eventId, nint hwnd, int objectId, int childId, uint thread, uint time)
    {
        // Only whole windows (OBJID_WINDOW, CHILDID_SELF), not their parts.
        if (hwnd == 0 || objectId != 0 || childId != 0 || !s_hooks.TryGetValue(hook, out var tracker)) return;
        // A destroyed window can no longer be asked for its root; other events must be top-level.
        if (eventId != ObjectDestroy && GetAncestor(hwnd, GaRoot) != hwnd) return;
        try { tracker.WindowChanged?.Invoke(eventId, hwnd); }
        catch (Exception ex) { Log.Error("Window change handling failed", ex); }
    }

    public void Dispose()
    {
        foreach (var hook in _hooks) { UnhookWinEvent(hook); s_hooks.Remove(hook); }
        _hooks.Clear();
    }
}
