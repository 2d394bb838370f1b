/*
 * Plays one sky event at a time on a chosen display: a shooting star when the variant is Night,
 * otherwise a flock of birds. A one-shot timer fires Begin, which picks the screen, resets the
 * clock and sets up either the star state or the flock. A repeating frame timer then calls Frame,
 * which advances time and redraws into the layered surface until the event reports done; Frame
 * then hides the surface and schedules the next event. SetActive gates the whole cycle, and
 * turning it off stops both timers and clears the event state.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.UI.Dispatching;
using Oriel.Core.Desktop;
using Oriel.Core.Display;
using Oriel.Native.Hosting;
using Oriel.Native.Interop;

namespace Oriel.App.Widgets;

/// <summary>
/// The desktop's sky life: a shooting star at night and a passing flock of birds otherwise, each
/// drawn into a layered window over the chosen screen. The flock and the painting live in Core;
/// this schedules the events and presents them.
/// </summary>
internal sealed class SkyLifeController : IDisposable
{
    private readonly DispatcherQueueTimer _frame;
    private readonly DispatcherQueueTimer _next;
    private readonly Func<WallpaperVariant> _sky;
    private readonly Func<DisplayInfo?> _pickScreen;
    private readonly Random _rng = new();
    private readonly LayeredSurface _surface = new("Zenrolor.Oriel.SkyLife");

    private Flock? _flock;
    private DisplayInfo _d = Displays.Primary();
    private double _starX, _starY, _starDx, _starDy;
    /// <summary>
    /// A negative value means no star is in flight, and DrawStar treats that as finished.
    /// </summary>
    private double _starT = -1;
    private double _t;
    /// <summary>
    /// Tick count of the previous frame, used to turn elapsed wall time into _t.
    /// </summary>
    private long _lastTick;
    private bool _active;

    public SkyLifeController(DispatcherQueue ui, Func<WallpaperVariant> sky, Func<DisplayInfo?> pickScreen)
    {
        _sky = sky;
        _pickScreen = pickScreen;
        _frame = ui.CreateTimer();
        // 33 ms gives about 30 frames a second.
        _frame.Interval = TimeSpan.FromMilliseconds(33);
        _frame.Tick += (_, _) => Frame();
        _next = ui.CreateTimer();
        // One-shot, so the next event is scheduled only after the current one finishes.
        _next.IsRepeating = false;
        _next.Tick += (_, _) => Begin();
    }

    /// <summary>The desktop's pause verb stops the skies too: everything visible stops together.</summary>
    public void SetActive(bool active)
    {
        if (active == _active) return;
        _active = active;
        // The first event comes 2.5 s after activation.
        if (active) Schedule(2.5);
        else
        {
            _next.Stop();
            _frame.Stop();
            _flock = null; _starT = -1;
            _surface.Hide();
        }
    }

    private void Schedule(double seconds)
    {
        _next.Interval = TimeSpan.FromSeconds(seconds);
        _next.Start();
    }

    private void Begin()
    {
        if (!_active) return;
        var d = _pickScreen();
        // With no screen available, Begin retries in 8 s instead of ending the cycle.
        if (d == null) { Schedule(8); return; }
        _d = d;
        _t = 0;
        // Reset here so the first frame's delta is measured from now rather than from the previous
        // event.
        _lastTick = Environment.TickCount64;

        if (_sky() == WallpaperVariant.Night)
        {
            // A shooting star: a pure bright line over the night, down a path that always descends.
            var fromLeft = _rng.NextDouble() < 0.5;
            // A star from the left starts 0.15–0.55 across and heads right; one from the right
            // starts 0.45–0.85 across and heads left.
            _starX = d.Bounds.Left + d.Bounds.Width * (fromLeft
                ? 0.15 + _rng.NextDouble() * 0.4
                : 0.45 + _rng.NextDouble() * 0.4);
            _starY = d.WorkArea.Top + d.Bounds.Height * (0.05 + _rng.NextDouble() * 0.18);
            // The angle is 14–30° below horizontal; its sine is positive, so _starDy > 0 and the
            // star always moves down the screen.
            var angle = (14 + _rng.NextDouble() * 16) * Math.PI / 180.0;
            _starDx = Math.Cos(angle) * (fromLeft ? 1 : -1);
            _starDy = Math.Sin(angle);
            _starT = 0;
            _flock = null;
        }
        else
        {
            var twilight = _sky() is WallpaperVariant.Dawn or WallpaperVariant.Dusk;
            _flock = twilight ? Flock.Create(_rng, d.Scale, 0.4, 0.55) : Flock.Create(_rng, d.Scale, 0.12, 0.34);
            _starT = -1;
        }
        _frame.Start();
    }

    private void Frame()
    {
        var now = Environment.TickCount64;
        // Clamping to 0.1 s means a stalled UI thread advances the event by at most 0.1 s instead
        // of skipping ahead.
        var delta = Math.Clamp((now - _lastTick) / 1000.0, 0.0, 0.1);
        _lastTick = now;
        _t += delta;

        // Only one event is live at a time: the flock if one is set, otherwise the star.
        bool done = _flock != null ? DrawFlock() : DrawStar();
        if (!done) return;
        _frame.Stop();
        _surface.Hide();
        _flock = null; _starT = -1;
        // Gaps between events are 45–105 s at night and 20–45 s otherwise.
        if (_active) Schedule(_sky() == WallpaperVariant.Night ? 45 + _rng.NextDouble() * 60 : 20 + _rng.NextDouble() * 25);
    }

    private bool DrawFlock()
    {
        var d = _d;
        var flock = _flock!;
        var leader = flock.Leader(_t, d.Bounds.Width, d.Bounds.Height);
        // A null leader ends the event.
        if (leader == null) return true;
        var (cx, cy) = leader.Value;

        var margin = 24.0 * d.Scale;
        // Starting the extents at 0 keeps the flock origin inside the box even when all offsets
        // share a sign.
        double minX = 0, maxX = 0, minY = 0, maxY = 0;
        foreach (var b in flock.Birds)
        {
            minX = Math.Min(minX, b.OffsetX - b.Size); maxX = Math.Max(maxX, b.OffsetX + b.Size);
            minY = Math.Min(minY, b.OffsetY - b.Size); maxY = Math.Max(maxY, b.OffsetY + b.Size);
        }
        // The surface is the birds' extent plus a margin on each side; e.g. offsets from −40 to 60
        // with size 10 at scale 1 give 120 + 48 = 168 px.
        var bw = (int)(maxX - minX + 2 * margin);
        var bh = (int)(maxY - minY + 2 * margin);
        var span = _surface.Canvas(bw, bh);
        span.Clear();

        var colour = BirdColour();
        // ox and oy place the flock origin on the surface, and Present subtracts them so that
        // origin lands on the leader's screen point.
        double ox = -minX + margin, oy = -minY + margin;
        foreach (var bird in flock.Birds)
        {
            // Each bird bobs ±3 px (scaled) with its own phase, so the flock does not move in
            // lockstep.
            var bob = Math.Sin(_t * 0.9 + bird.Phase) * 3 * d.Scale;
            SkyPainter.Bird(span, bw, bh, ox + bird.OffsetX, oy + bird.OffsetY + bob,
                bird.Size, Flock.Wing(bird, _t), colour, 0.82);
        }
        _surface.Present((int)(d.Bounds.Left + cx - ox), (int)(d.Bounds.Top + cy - oy));
        return false;
    }

    private bool DrawStar()
    {
        const double StarDuration = 1.15;
        // The event ends when no star is set or 1.15 s have elapsed.
        if (_starT < 0 || _t > StarDuration) return true;
        var d = _d;
        double length = 190 * d.Scale, fall = 520 * d.Scale;
        var u = _t / StarDuration;
        // sin(πu) fades the star in and out: 0 at the start and end, full brightness at the
        // midpoint.
        var opacity = System.Math.Sin(System.Math.PI * u);
        // Position is linear along the path from the origin.
        var x = _starX + _starDx * fall * u;
        var y = _starY + _starDy * fall * u;

        // The line runs from the head back up the path.
        const int pad = 6;
        // The surface holds only the trailing line, sized to its projected length on each axis
        // plus padding; e.g. at 30° and scale 1 that is about 164 + 12 by 95 + 12 px.
        var bw = (int)(System.Math.Abs(_starDx) * length) + 2 * pad;
        var bh = (int)(System.Math.Abs(_starDy) * length) + 2 * pad;
        var span = _surface.Canvas(bw, bh);
        span.Clear();
        // The head sits in the bottom corner on the side of travel, because the star always
        // descends and its tail trails up behind it.
        var headX = _starDx > 0 ? bw - pad : pad;
        var headY = bh - pad;
        SkyPainter.Streak(span, bw, bh, headX, headY, _starDx, _starDy, length, 0.95 * opacity);
        // Offsetting by the head's surface position puts the head at (x, y) on screen.
        _surface.Present((int)(x - headX), (int)(y - headY));
        return false;
    }

    /// <summary>
    /// Every variant other than Dawn and Day, Dusk included, uses the darkest tone.
    /// </summary>
    private (byte R, byte G, byte B) BirdColour() => _sky() switch
    {
        WallpaperVariant.Dawn => (40, 28, 52),
        WallpaperVariant.Day => (36, 50, 78),
        _ => (22, 12, 30),
    };

    public void Dispose()
    {
        // Both timers are stopped before the surface is disposed, so no later tick draws into it.
        _next.Stop();
        _frame.Stop();
        _surface.Dispose();
    }
}
