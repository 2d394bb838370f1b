/*
 * Drives the shell's virtual-desktop COM objects through raw vtable calls, all on one dedicated
 * STA thread. Each public method hands its work to Run, which queues it for that thread and
 * returns a task that resolves to a fallback value if the work throws or takes more than three
 * seconds. Connect creates the shell's service provider on first use and keeps the manager and
 * view-collection pointers in static fields. It also records in s_available whether this Windows
 * build answers at all. A failed call disconnects, so the next queued job reconnects from scratch.
 */
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Oriel.Core;
using Oriel.Native.Interop;

namespace Oriel.Native.Desktop;

// Reaching Windows' virtual desktops the way a tool has to today -- native COM, interfaces that shift
// with every Windows update, pointers that only make sense on the shell's own threads. Everything here
// is probed once and reported honestly: `Available` is false on a Windows version we don't know, and the
// controller falls back to the `Ctrl+Win` shortcuts instead of guessing.
public static partial class DesktopControl
{
    /// <summary>
    /// Jobs for the STA thread, which is the only consumer, so jobs run one at a time in the order
    /// they were added.
    /// </summary>
    static readonly BlockingCollection<Action> Queue = new();
    static IntPtr s_manager;
    static IntPtr s_views;
    /// <summary>
    /// Null until a probe decides. It becomes false only when the manager query fails, which blocks
    /// every later connect. It stays true after a disconnect so Connect can reconnect.
    /// </summary>
    static bool? s_available;

    static readonly Guid ClsidImmersiveShell = new("C2F03A33-21F5-47FA-B4BB-156362A2F239");
    static readonly Guid SidManagerInternal = new("C5E0CDCA-7B6E-41B2-9FC4-D93975CC467B");
    static readonly Guid IidManagerInternal = new("53F5CA0B-158F-4124-900C-057158060B27");
    static readonly Guid IidVirtualDesktop  = new("3F07F4BE-B107-441A-AF0F-39D82529072C");
    static readonly Guid IidViewCollection  = new("1841C6D7-4F9D-42C0-AF41-8747538F10E5");
    static readonly Guid IidServiceProvider = new("6D5140C1-7436-11CE-8034-00AA006009FA");
    static readonly Guid IidObjectArray     = new("92CA9DCD-5622-4BBA-A805-5E9F541BD8C9");

    // Vtable slots (after IUnknown).
    const int GetCountSlot        = 3;
    const int MoveViewSlot        = 4;
    const int GetCurrentSlot      = 6;
    const int GetDesktopsSlot     = 7;
    const int SwitchSlot          = 9;
    const int CreateSlot          = 11;
    const int RemoveSlot          = 13;
    const int FindSlot            = 14;
    const int WallpaperOneSlot    = 17;
    const int WallpaperAllSlot    = 18;

    [DllImport("ole32.dll")]
    static extern unsafe int CoCreateInstance(Guid* clsid, IntPtr outer, uint context, Guid* iid, out IntPtr ppv);

    static DesktopControl()
    {
        // The exception handler here only catches what a job lets escape, so one failure does not
        // end the consuming loop.
        var thread = new Thread(() => {
            foreach (var job in Queue.GetConsumingEnumerable())
                try { job(); }
                catch (Exception e) { Log.Error("Desktop control failed", e); }
        }) { IsBackground = true, Name = "Oriel desktops" };
        // The apartment state has to be set before Start, or the thread runs as MTA.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }

    public static bool Available => s_available == true;

    /// <summary>
    /// Blocks the caller on the first probe and answers from the cache afterwards; a probe that
    /// times out counts as false. It must not be called from a queued job, because the probe would
    /// wait behind that job.
    /// </summary>
    public static bool EnsureAvailable() => s_available ?? ProbeAsync().GetAwaiter().GetResult();

    public static Task<bool> ProbeAsync() => Run(Connect, false);

    public static Task<bool> SwitchTo(Guid desktop) =>
        Run(() => WithDesktop(desktop, d => Call1(s_manager, SwitchSlot, d)), false);

    public static Task<bool> MoveWindow(IntPtr hwnd, Guid desktop) => Run(() =>
    {
        // A zero view means there is nothing for the shell to move. The view is released in the
        // finally once the move call returns.
        var view = ViewFor(hwnd);
        if (view == 0) return false;
        try { return WithDesktop(desktop, d => Call2(s_manager, MoveViewSlot, view, d)); }
        finally { Release(view); }
    }, false);

    public static Task<Guid?> Create() => Run(() =>
    {
        Guid? result = null;
        // Guid.Empty looks up the current desktop rather than one by id; the create call does not use
        // it, but runs only once that lookup succeeds.
        WithDesktopInner(Guid.Empty, d =>
        {
            var hr = Call1(s_manager, CreateSlot, out var made);
            if (hr < 0 || made == 0) return hr;
            // The new desktop's own id: creating a desktop does not switch to it.
            result = IdOf(made);
            Release(made);
            return 0;
        });
        return result;
    }, null);

    public static Task<bool> Remove(Guid desktop, Guid fallback) => Run(() =>
        WithDesktop(desktop, d => WithDesktopInner(fallback, f =>
            Call2(s_manager, RemoveSlot, d, f))), false);

    public static Task<bool> SetWallpaperForAll(string path) => Run(() =>
        WithDesktop(Guid.Empty, d => Call1(s_manager, WallpaperAllSlot, HString(path))), false);

    public static Task<bool> SetWallpaper(Guid desktop, string path) => Run(() =>
        WithDesktop(desktop, d => Call2(s_manager, WallpaperOneSlot, d, HString(path))), false);

    public static unsafe Task<(List<Guid> ids, int current)?> List() => Run<(List<Guid> ids, int current)?>(() =>
    {
        if (!Connect()) return null;
        var ids = new List<Guid>();
        var hr = Call1(s_manager, GetDesktopsSlot, out var array);
        if (hr < 0 || array == 0) return null;
        try
        {
            // The desktops array object is reached by vtable index like the manager: entry 3
            // returns the count and entry 4 fetches one element.
            var getCount = Slot<GetCountDelegate>(array, 3);
            var getAt = Slot<GetAtDelegate>(array, 4);
            getCount(array, out var count);
            for (var i = 0; i < count; i++)
            {
                getAt(array, i, typeof(WindowsVirtualDesktop).GUID, out var obj);
                if (obj == 0) continue;
                GetIdMethod((*(void***)obj)[GetIdSlot])(obj, out var id);
                ids.Add(id);
                Release(obj);
            }
        }
        finally { Release(array); }
        // If the current id is not in the list, the index stays 0. For example, ids A, B, C with B
        // current gives 1.
        var current = 0;
        var cur = CurrentId();
        for (var i = 0; i < ids.Count; i++) if (ids[i] == cur) { current = i; break; }
        return (ids, current);
    }, null);

    static Task<T> Run<T>(Func<T> work, T fallback)
    {
        // Continuations run off the STA thread, so awaiting code never resumes on the queue's
        // thread and holds it up.
        var tcs = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        Queue.Add(() =>
        {
            // A throwing job drops both COM pointers and still resolves the task with the
            // fallback.
            try { tcs.TrySetResult(work()); }
            catch (Exception e) { Log.Warn("Desktop service call failed", e); Disconnect(); tcs.TrySetResult(fallback); }
        });
        // After three seconds the caller gets the fallback, but the job stays queued and still
        // runs later. A faulted or cancelled task also maps to the fallback.
        return tcs.Task.WaitAsync(TimeSpan.FromSeconds(3))
            .ContinueWith(t => t.IsCompletedSuccessfully ? t.Result : fallback,
                          TaskScheduler.Default);
    }

    static unsafe bool Connect()
    {
        // An existing connection is reused, and a build already found unsupported never retries.
        if (s_manager != 0) return true;
        if (s_available is false) return false;

        // sp is released in the finally on every path; only the manager and views outlive this
        // call.
        IntPtr sp = 0;
        try
        {
            var clsid = ClsidImmersiveShell;
            var iid = IidServiceProvider;
            var hr = CoCreateInstance(&clsid, 0, 4 /*CLSCTX_LOCAL_SERVER*/, &iid, out sp);
            // A failed creation leaves s_available unset, so a later call tries again.
            if (hr < 0 || sp == 0) { Log.Warn("Desktop service: the shell is not reachable right now"); return false; }

            var sidManager = SidManagerInternal;
            var iidManager = IidManagerInternal;
            var manager = IntPtr.Zero;
            var qs = QueryService(sp, &sidManager, &iidManager, &manager);
            if (qs < 0 || manager == 0)
            {
                // Probe once per run -- this is the branch users hit on a Windows build we don't know,
                // and it must never turn into a log line on every press.
                s_available = false;
                Log.Info($"Desktop service: this Windows version isn't one Oriel knows (0x{qs:X8}); using Windows' shortcuts for desktops");
                return false;
            }

            // The same GUID serves as both service and interface id. The result is not checked, so
            // views may stay 0 while the manager still works.
            var sidViews = IidViewCollection;
            var iidViews = IidViewCollection;
            var views = IntPtr.Zero;
            QueryService(sp, &sidViews, &iidViews, &views);

            s_manager = manager;
            s_views = views;
            // Only the first successful connect is logged, not each reconnect.
            if (s_available != true)
                Log.Info("Desktop service connected" + (views == 0 ? " (moving windows unavailable)" : ""));
            s_available = true;
            return true;
        }
        finally { Release(sp); }
    }

    static void Disconnect()
    {
        Release(s_manager);
        Release(s_views);
        // Zeroing both makes the next Connect build them again.
        s_manager = s_views = 0;
    }

    static bool WithDesktop(Guid id, Func<IntPtr, int> action)
    {
        if (!Connect()) return false;
        // A negative HRESULT counts as failure.
        return WithDesktopInner(id, action) >= 0;
    }

    /// <summary>
    /// Reads the vtable pointer from the object's first field, then the entry at index. For
    /// example, index 9 is the tenth entry.
    /// </summary>
    static unsafe void* Slot(IntPtr obj, int index) => (void*)(*(IntPtr*)((void**)*(IntPtr*)obj + index));

    /// <summary>
    /// Entry points for the HSTRINGs that wallpaper paths are passed as.
    /// </summary>
    static class WinRt
    {
        [DllImport("combase.dll")]
        public static extern unsafe int WindowsCreateString(char* source, uint length, IntPtr* hstring);

        [DllImport("combase.dll")]
        public static extern int WindowsDeleteString(IntPtr hstring);
    }
}
