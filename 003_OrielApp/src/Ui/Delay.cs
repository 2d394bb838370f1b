using Microsoft.UI.Dispatching;
using Oriel.Core;

namespace Oriel.App.Ui;

/// <summary>
/// A one-shot timer that holds a hard reference to itself until it has fired, so a timer
/// referenced only by its event subscription is not collected and silently never fires.
/// </summary>
internal static class Delay
{
    /// <summary>
    /// This set is the only strong reference to a pending timer. It is touched from Run and from
    /// the Tick handler.
    /// </summary>
    private static readonly HashSet<DispatcherQueueTimer> Pending = [];

    public static void Run(DispatcherQueue ui, int milliseconds, Action action)
    {
        var timer = ui.CreateTimer();
        timer.Interval = TimeSpan.FromMilliseconds(milliseconds);
        timer.IsRepeating = false;
        timer.Tick += (t, _) =>
        {
            // The timer is stopped and released before the action runs, so an action that throws
            // still leaves nothing held.
            t.Stop();
            Pending.Remove(t);
            try
            {
                action();
            }
            catch (Exception exception)
            {
                // A failing action is logged rather than left to escape into the dispatcher queue.
                Log.Error("Delayed action failed", exception);
            }
        };
        // The timer is added before Start, so the reference exists before any tick can fire.
        Pending.Add(timer);
        timer.Start();
    }
}
