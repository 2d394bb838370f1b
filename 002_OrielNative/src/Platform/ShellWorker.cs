using System.Collections.Concurrent;
using Oriel.Core;
using Oriel.Native.Interop;
using Oriel.Native.Platform;

// The shell's own helpers, named where their callers look for them, beside ShellItems.
namespace Oriel.Native.Shell;

/// <summary>
/// Shell work (icons, names, launching) on one STA thread of its own: shell objects want a
/// single-threaded apartment, and a slow or stuck shell call then never holds up the UI.
/// </summary>
public static class ShellWorker
{
    static readonly BlockingCollection<Action> s_queue = new();
    static readonly Thread s_thread = Start();

    /// <summary>Queues <paramref name="work"/>; the task ends with its result or its exception.</summary>
    public static Task<T> Run<T>(Func<T> work)
    {
        var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        s_queue.Add(() =>
        {
            try { done.SetResult(work()); }
            catch (Exception ex) { done.SetException(ex); }
        });
        return done.Task;
    }

    static Thread Start()
    {
        var thread = new Thread(() =>
        {
            foreach (var work in s_queue.GetConsumingEnumerable()) work();
        })
        { IsBackground = true, Name = "Oriel shell worker" };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        return thread;
    }
}

/// <summary>The Recycle Bin across every drive.</summary>
public static class RecycleBin
{
    public static unsafe long ItemCount()
    {
        var info = new SHQUERYRBINFO { cbSize = (uint)sizeof(SHQUERYRBINFO) };
        return Shell32.SHQueryRecycleBinW(null, &info) >= 0 ? info.i64NumItems : 0;
    }

    /// <summary>Empties it with Windows' own confirmation, owned by <paramref name="owner"/>.</summary>
    public static bool Empty(nint owner)
    {
        int hr = Shell32.SHEmptyRecycleBinW(owner, null, 0);
        if (hr < 0) Log.Warn($"Recycle Bin not emptied: 0x{hr:X8}");
        return hr >= 0;
    }
}
