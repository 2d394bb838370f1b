using System.Diagnostics;
using Microsoft.UI.Dispatching;
using Oriel.Core;

namespace Oriel.App.Ui;

/// <summary>
/// A watchdog that reports when the UI thread stops answering.
///
/// It runs on a plain thread and measures how long posted work actually waits before
/// starting. A dispatcher callback can be queued and run in microseconds while the loop
/// is busy doing something completely different, so queue wait is the honest measure of
/// "the loop blocked" - measuring our own work would only say how fast that work was.
///
/// Detection only. Nothing is moved and no thread is interfered with.
/// </summary>
internal static class StallDetector
{
    /// <summary>Anything past this is long enough to feel.</summary>
    private const int ThresholdMs = 150;

    public static void Start(DispatcherQueue ui)
    {
        var watcher = new Thread(() =>
        {
            while (true)
            {
                // A fresh event each probe, on purpose: a stale reference would let a late
                // Set from the previous probe release the next wait early.
                using var answered = new ManualResetEventSlim(false);
                // The clock starts before enqueueing, so the measured time includes the whole wait
                // in the queue.
                var stopwatch = Stopwatch.StartNew();

                // The probe goes in at High priority so it jumps ahead of normal work. Its delay
                // then reflects a blocked loop, not a long queue.
                if (!ui.TryEnqueue(DispatcherQueuePriority.High, () => answered.Set()))
                {
                    break; // the window closed and its dispatcher has gone
                }

                // Any answer within 150 ms counts as healthy and is not logged.
                if (!answered.Wait(ThresholdMs))
                {
                    // The probe waits up to ten more seconds so the logged time covers the whole
                    // stall. After that it logs anyway, even if the thread is still blocked.
                    answered.Wait(10000);
                    Log.Warn($"UI stall: the screen thread was busy for {stopwatch.ElapsedMilliseconds} ms");
                }

                // Probes are spaced about 100 ms apart, plus however long the last one waited.
                Thread.Sleep(100);
            }
        })
        {
            // A background thread, so it never keeps the process alive on exit.
            IsBackground = true,
            Name = "Oriel stall detector",
            // Below normal: measuring the stall must not be the thing that causes one.
            Priority = ThreadPriority.BelowNormal,
        };

        watcher.Start();
    }
}
