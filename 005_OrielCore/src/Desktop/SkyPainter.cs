namespace Oriel.Core.Desktop;

public readonly record struct Bird(double OffsetX, double OffsetY, double Size, double FlapSpeed, double Phase);

/// <summary>
/// A V of birds sailing across the overview: the leader travels a gentle path, the wings beat on
/// their own clock, and the sky streaks while it flies. Platform-neutral.
/// </summary>
public sealed class Flock
{
    private Flock(IReadOnlyList<Bird> birds, double duration, bool leftToRight, double altitude, double arc)
    {
        Birds = birds;
        Duration = duration;
        LeftToRight = leftToRight;
        Altitude = altitude;
        Arc = arc;
    }

    public IReadOnlyList<Bird> Birds { get; }
    public double Duration { get; }
    public bool LeftToRight { get; }
    public double Altitude { get; }
    public double Arc { get; }

    public static Flock Create(Random rng, double scale, double minAltitude = 0.12, double maxAltitude = 0.34)
    {
        // The upper bound of Next is exclusive: 4 to 7 birds, leader included.
        var count = rng.Next(4, 8);
        var leftToRight = rng.NextDouble() < 0.6; // west→east is the natural direction up here
        var dir = leftToRight ? 1 : -1;
        var birds = new List<Bird>
        {
            new(0, 0, (16 + rng.NextDouble() * 3) * scale, 7.0 + rng.NextDouble() * 2.0, rng.NextDouble() * Math.PI * 2)
        };
        for (var i = 1; i < count; i++)
        {
            // Followers pair off by rank: i=1,2 form rank 1 on opposite sides, i=3,4 form rank 2.
            // This builds the V.
            var rank = (i + 1) / 2;
            var side = i % 2 == 0 ? 1 : -1;
            birds.Add(new(
                OffsetX: -dir * (rank * 26 + rng.NextDouble() * 8) * scale,
                OffsetY: side * (rank * 12 + rng.NextDouble() * 5) * scale,
                Size: (12 + rng.NextDouble() * 5) * scale,
                FlapSpeed: 7.0 + rng.NextDouble() * 3.0,
                Phase: rng.NextDouble() * Math.PI * 2));
        }
        return new Flock(birds, duration: 22 + rng.NextDouble() * 8, leftToRight,
            altitude: minAltitude + rng.NextDouble() * (maxAltitude - minAltitude),
            arc: (10 + rng.NextDouble() * 22) * scale);
    }

    /// <summary>Leader position at `t` seconds into the flight, or null once they have crossed.</summary>
    public (double X, double Y)? Leader(double t, double width, double height)
    {
        // Outside 0..Duration there is no position, and callers stop drawing.
        if (t < 0 || t > Duration) return null;
        const double margin = 260; // off-screen start/end, so birds fly in/out instead of popping
        var u = t / Duration;
        // Across the flight x runs from -margin to width+margin. Mirroring with width - x reverses
        // the path without changing its timing.
        var x = -margin + u * (width + 2 * margin);
        if (!LeftToRight) x = width - x;
        // The sine term arcs the path. The -0.6·u·Arc term makes the flock end a little higher
        // than it started, since y grows downward.
        var y = Altitude * height + Math.Sin(u * Math.PI * 1.3) * Arc - u * Arc * 0.6;
        return (x, y);
    }

    /// <summary>Wing lift for `t`: a soft beat that rests sometimes, the way real flight does.</summary>
    public static double Wing(Bird bird, double t)
    {
        // dampen lies between 0.25 and 1 on a slow clock of about 11 s, so the beat weakens
        // periodically but never stops fully.
        var dampen = 0.25 + 0.75 * Math.Max(0, Math.Sin(t * 0.55 + bird.Phase));
        return Math.Sin(t * bird.FlapSpeed + bird.Phase) * dampen;
    }
}

public static class SkyPainter
{
    /// <summary>
    /// A little bird: two straight strokes, a pinch at the shoulder, and the wing acting as the
    /// body — a shallow arc at rest, lifted and driven up above the back when it beats.
    /// </summary>
    public static void Bird(Span<uint> px, int w, int h, double x, double y, double size, double wing,
        (byte R, byte G, byte B) color, double opacity)
    {
        var span = size;
        // The constants are negative because y points down. A positive wing raises the tips and
        // pulls the trailing edge up even more.
        var lift = -0.24 * span * wing - 0.04 * span;   // wingtips, above the back
        var back = -0.46 * span * wing + 0.10 * span;   // shoulder and trailing edge
        var thickness = Math.Max(0.6, span * 0.055);

        // (ax, ay, bx, by): left stroke shoulder→wingtip→tail, then its mirror.
        Span<(double, double, double, double)> strokes =
        [
            (x, y, x - 0.45 * span, y + lift),
            (x - 0.45 * span, y + lift, x - span, y + back),
            (x, y, x + 0.45 * span, y + lift),
            (x + 0.45 * span, y + lift, x + span, y + back),
        ];

        // The bounding box is padded by 2 px for antialiasing and clipped to the buffer, so Blend
        // indices always stay in range.
        var left = Math.Max(0, (int)(x - span - 2));
        var right = Math.Min(w - 1, (int)(x + span + 2));
        var top = Math.Max(0, (int)(y - 0.6 * span - 2));
        var bottom = Math.Min(h - 1, (int)(y + 0.6 * span + 2));

        for (var gy = top; gy <= bottom; gy++)
        for (var gx = left; gx <= right; gx++)
        {
            double px0 = gx + 0.5, py0 = gy + 0.5;
            var d = double.MaxValue;
            foreach (var (ax, ay, bx, by) in strokes)
                d = Math.Min(d, Distance(px0, py0, ax, ay, bx, by));
            // A small disc at the shoulder, a little wider than the stroke, fills the pinch
            // where the strokes meet.
            d = Math.Min(d, Math.Sqrt((px0 - x) * (px0 - x) + (py0 - y) * (py0 - y)) - thickness * 0.6);

            // Coverage falls from 1 to 0 over about one pixel at the capsule edge, which gives the
            // antialiasing.
            var cov = Math.Clamp(thickness + 0.5 - d, 0, 1);
            if (cov > 0) Blend(px, gy * w + gx, color, cov * opacity);
        }
    }

    /// <summary>A brief vapour trail behind `head`, fading astern — the flight, in the sky itself.</summary>
    public static void Streak(Span<uint> px, int w, int h, double headX, double headY,
        double dirX, double dirY, double length, double opacity)
    {
        var tailX = headX - dirX * length;
        var tailY = headY - dirY * length;
        var left = Math.Max(0, (int)Math.Min(headX, tailX) - 3);
        var right = Math.Min(w - 1, (int)Math.Max(headX, tailX) + 3);
        var top = Math.Max(0, (int)Math.Min(headY, tailY) - 3);
        var bottom = Math.Min(h - 1, (int)Math.Max(headY, tailY) + 3);

        for (var gy = top; gy <= bottom; gy++)
        for (var gx = left; gx <= right; gx++)
        {
            double px0 = gx + 0.5, py0 = gy + 0.5;
            var d = Distance(px0, py0, tailX, tailY, headX, headY, out var along);  // along: 0 tail → 1 head
            var cov = Math.Clamp(0.4 + 1.2 * along + 0.5 - d, 0, 1)                 // thinner toward the tail
                    * along * along;                                                // and brighter toward the head
            if (cov <= 0) continue;
            Blend(px, gy * w + gx, (255, 246, 232), cov * opacity);
        }
    }

    /// <summary>
    /// Blends `c` over pixel `i` of an ARGB32 buffer, little-endian in memory — bytes B,G,R,A.
    /// </summary>
    private static void Blend(Span<uint> px, int i, (byte R, byte G, byte B) c, double a)
    {
        a = Math.Clamp(a, 0, 1);
        var q = px[i];
        var da = (q >> 24) / 255.0;
        var db = (q & 0xFF) / 255.0;
        var dg = ((q >> 8) & 0xFF) / 255.0;
        var dr = ((q >> 16) & 0xFF) / 255.0;

        // This is the "over" operator on straight, non-premultiplied channels. Destination colour
        // is weighted by 1 - a only, not by its own alpha.
        var oa = a + da * (1 - a);
        var ob = c.B / 255.0 * a + db * (1 - a);
        var og = c.G / 255.0 * a + dg * (1 - a);
        var orr = c.R / 255.0 * a + dr * (1 - a);

        px[i] = (uint)Math.Round(oa * 255) << 24 | (uint)Math.Round(orr * 255) << 16
                     | (uint)Math.Round(og * 255) << 8 | (uint)Math.Round(ob * 255);
    }

    private static double Distance(double px, double py, double x1, double y1, double x2, double y2)
        => Distance(px, py, x1, y1, x2, y2, out _);

    /// <summary>Distance from point to segment — the birds are capsules, not round dots.</summary>
    private static double Distance(double px, double py, double x1, double y1, double x2, double y2, out double along)
    {
        double dx = x2 - x1, dy = y2 - y1;
        var len2 = dx * dx + dy * dy;
        // A zero-length segment falls back to its first endpoint, which avoids dividing by zero.
        along = len2 <= 0 ? 0 : Math.Clamp(((px - x1) * dx + (py - y1) * dy) / len2, 0, 1);
        double cx = x1 + along * dx - px, cy = y1 + along * dy - py;
        return Math.Sqrt(cx * cx + cy * cy);
    }
}
