/*
 * Pins down the pure arithmetic behind the desktop: how dock icons magnify and ease, how overview
 * previews are laid out in a strip, how birds and streaks are drawn into a pixel buffer, how
 * brightness is split between the backlight and a dimming veil, and how the hour picks the
 * wallpaper, the greeting and the rest prompt. Each test feeds fixed numbers and checks the exact
 * result, so most assertions below can be traced by hand.
 */
using Oriel.Core.Appearance;
using Oriel.Core.Desktop;
using Oriel.Core.Display;
using Oriel.Core.Dock;

namespace Oriel.Core.Tests;

public class DockMathTests
{
    [Fact]
    public void Magnification_peaks_under_the_pointer_and_rests_at_its_reach()
    {
        // Full scale 2 at distance 0; at 62.4, half of 124.8 (2.6 × the 48 icon size), the scale
        // is half way at 1.5, and at 124.8 it is back to 1.
        Assert.Equal(2, DockMath.MagnifyScale(0, 48, 2), 9);
        Assert.Equal(1.5, DockMath.MagnifyScale(62.4, 48, 2), 9);
        Assert.Equal(1, DockMath.MagnifyScale(124.8, 48, 2));
        Assert.Equal(1, DockMath.MagnifyScale(0, 48, 0.8));   // never shrinks
    }

    [Fact]
    public void Only_icons_magnify_and_only_with_the_pointer_over_the_dock()
    {
        // Two 48-wide icons around a 10-wide non-icon make a 106-wide dock whose centre is at 53,
        // so the pointer offset is measured from that centre.
        DockSlot[] slots = [new(true, 48), new(false, 10), new(true, 48)];
        var scales = new double[3];
        // The pointer over the first icon's centre: 24 from the left of a 106-wide dock.
        DockMath.TargetScales(slots, 48, 2, 24 - 53, scales);
        Assert.Equal(2, scales[0], 9);
        Assert.Equal(1, scales[1]);
        // The third icon's centre is at 82, 58 from the pointer and inside the 124.8 reach, so it
        // magnifies partly.
        Assert.InRange(scales[2], 1.01, 1.99);
        // An icon's slot widens with its scale (48 × 1.5 = 72); a non-icon keeps its own width.
        Assert.Equal(72, DockMath.SlotWidth(slots[0], 1.5, 48));
        Assert.Equal(10, DockMath.SlotWidth(slots[1], 1.5, 48));

        // A null pointer means it is off the dock, which returns every scale to 1.
        DockMath.TargetScales(slots, 48, 2, null, scales);
        Assert.All(scales, s => Assert.Equal(1, s));
    }

    [Fact]
    public void Easing_halves_the_distance_each_half_life_whatever_the_frame_rate()
    {
        // With half-life ln 2 / 16, one step of that length covers half of the 0→10 gap; two
        // half-length steps land on the same 5, and a zero step moves nothing.
        var halfLife = Math.Log(2) / 16;
        Assert.Equal(5, DockMath.Approach(0, 10, halfLife), 9);
        var stepped = DockMath.Approach(DockMath.Approach(0, 10, halfLife / 2), 10, halfLife / 2);
        Assert.Equal(5, stepped, 9);
        Assert.Equal(0, DockMath.Approach(0, 10, 0));
    }
}

public class OverviewLayoutTests
{
    /// <summary>
    /// Strip at x 100, y 50, 1000 wide and 400 high; every layout below must fit inside it.
    /// </summary>
    private static readonly LayoutRect Strip = new(100, 50, 1000, 400);

    /// <summary>
    /// A layout is tidy when each rect is non-empty, lies in the strip within 1e-9 for rounding,
    /// keeps its shape to six places and overlaps no other rect.
    /// </summary>
    private static void AssertTidy(LayoutRect[] rects, IReadOnlyList<double> aspects)
    {
        for (var i = 0; i < rects.Length; i++)
        {
            var r = rects[i];
            Assert.True(r.W > 0 && r.H > 0);
            Assert.True(r.X >= Strip.X - 1e-9 && r.Right <= Strip.Right + 1e-9 && r.Y >= Strip.Y - 1e-9 && r.Bottom <= Strip.Bottom + 1e-9);
            Assert.Equal(aspects[i], r.W / r.H, 6);
            for (var j = i + 1; j < rects.Length; j++) Assert.False(r.Intersects(rects[j]));
        }
    }

    [Fact]
    public void Grid_keeps_previews_true_to_shape_inside_the_strip()
    {
        double[] aspects = [1.6, 1.6, 0.8, 2.0, 1.0];
        var rects = OverviewLayout.Arrange(aspects, Strip, gap: 10, labelHeight: 20);
        Assert.Equal(5, rects.Length);
        AssertTidy(rects, aspects);
        // Two wide screens choose two columns, each preview capped at 62% of the strip's height.
        var pair = OverviewLayout.Arrange([1.6, 1.6], Strip, 10, 20);
        Assert.Equal(pair[0].Y, pair[1].Y);
        // The cap is 400 × 0.62 = 248.
        Assert.Equal(400 * 0.62, pair[0].H, 9);
    }

    [Fact]
    public void Natural_rows_keep_each_window_true_to_shape()
    {
        (double W, double H)[] sizes = [(1600, 1000), (800, 600), (1200, 900), (900, 1200)];
        var rects = OverviewLayout.ArrangeNatural(sizes, Strip, gap: 10, labelHeight: 20);
        AssertTidy(rects, sizes.Select(s => s.W / s.H).ToList());
    }

    [Fact]
    public void Bad_sizes_and_slivers_are_brought_into_bounds()
    {
        // A missing size reads as 800×500; a sliver is widened to a third of the widest window.
        var rects = OverviewLayout.ArrangeNatural([(double.NaN, 0), (1500, 1000), (100, 1000)], Strip, 10, 20);
        // The NaN-by-0 size reads as 800 × 500, which is 1.6.
        Assert.Equal(1.6, rects[0].W / rects[0].H, 6);
        Assert.Equal(rects[1].W * 0.34, rects[2].W, 6);
        // The 100 × 1000 sliver, shaped 0.1, is drawn at 0.3.
        Assert.Equal(0.3, rects[2].W / rects[2].H, 6);

        // No windows give no rects.
        Assert.Empty(OverviewLayout.Arrange([], Strip, 10, 20));
        // A collapsed area still gives one rect per window, so callers can index by window.
        Assert.Single(OverviewLayout.ArrangeNatural([(800, 600)], new LayoutRect(0, 0, 0, 400), 10, 20));
        // A zero-height area still gives two rects, one per window.
        Assert.Equal(2, OverviewLayout.Arrange([1.6, 1.6], new LayoutRect(0, 0, 600, 0), 10, 20).Length);
    }

    [Fact]
    public void A_strip_too_small_for_its_labels_falls_back_to_the_grid()
    {
        // A 30-high strip cannot hold 40-high labels, so each window gets a rect of zero size,
        // still one per window.
        var tiny = new LayoutRect(0, 0, 300, 30);
        var rects = OverviewLayout.ArrangeNatural([(800, 600), (800, 600)], tiny, gap: 10, labelHeight: 40);
        Assert.Equal(2, rects.Length);
        Assert.All(rects, r => Assert.True(r.W == 0 && r.H == 0));
    }
}

public class SkyPainterTests
{
    [Fact]
    public void A_bird_is_painted_where_it_flies_and_nowhere_else()
    {
        // The buffer holds one packed ARGB value per pixel, row by row, so pixel (x, y) is at y ×
        // width + x.
        var px = new uint[64 * 64];
        SkyPainter.Bird(px, 64, 64, 32, 32, 40, 0, (255, 0, 0), 1);
        // The centre pixel turns opaque red while both corners stay untouched.
        Assert.Equal(0xFFFF0000u, px[32 * 64 + 32]);
        Assert.Equal(0u, px[0]);
        Assert.Equal(0u, px[63 * 64 + 63]);

        // Half opacity over opaque white gives half-way pink, alpha kept.
        Array.Fill(px, 0xFFFFFFFFu);
        SkyPainter.Bird(px, 64, 64, 32, 32, 40, 0, (255, 0, 0), 0.5);
        // Red 255 over white keeps 255, and green and blue fall from 255 to about 128 (0x80).
        Assert.Equal(0xFFFF8080u, px[32 * 64 + 32]);
    }

    [Fact]
    public void Painting_past_the_edges_is_clipped()
    {
        var px = new uint[16 * 16];
        // A bird at the last pixel (15, 15) is drawn there without writing past the buffer.
        SkyPainter.Bird(px, 16, 16, 15, 15, 40, -1, (0, 0, 0), 1);
        Assert.Equal(0xFF000000u, px[15 * 16 + 15]);   // the shoulder, in the last pixel
        Array.Clear(px);
        SkyPainter.Streak(px, 16, 16, 30, 8, 1, 0, 60, 1);
        Assert.NotEqual(0u, px[8 * 16]);                 // the part crossing the buffer is drawn
    }

    [Fact]
    public void A_streak_fades_toward_its_tail()
    {
        var px = new uint[64 * 20];
        SkyPainter.Streak(px, 64, 20, 50, 10, 1, 0, 40, 1);
        // The top byte is alpha, so column 48, near the head at 50, is more opaque than column 14
        // near the tail.
        Assert.True(px[10 * 64 + 48] >> 24 > px[10 * 64 + 14] >> 24);
        // Column 5 lies beyond the tail and stays empty.
        Assert.Equal(0u, px[10 * 64 + 5]);
    }

    [Fact]
    public void A_flock_flies_a_v_across_and_then_is_gone()
    {
        // A seeded Random makes the flock the same on every run.
        var flock = Flock.Create(new Random(3), scale: 1);
        Assert.InRange(flock.Birds.Count, 4, 7);
        Assert.Equal((0.0, 0.0), (flock.Birds[0].OffsetX, flock.Birds[0].OffsetY));
        // The followers trail behind the leader, alternately either side.
        Assert.All(flock.Birds.Skip(1), b => Assert.True(flock.LeftToRight ? b.OffsetX < 0 : b.OffsetX > 0));
        // The first two followers sit on opposite sides of the leader.
        Assert.True(flock.Birds[1].OffsetY < 0 && flock.Birds[2].OffsetY > 0);

        var start = flock.Leader(0, 1920, 1080)!.Value.X;
        var end = flock.Leader(flock.Duration, 1920, 1080)!.Value.X;
        // On a 1920-wide screen the leader starts 260 px beyond one edge and ends 260 px beyond
        // the other (1920 + 260 = 2180).
        Assert.Equal(flock.LeftToRight ? (-260.0, 2180.0) : (2180.0, -260.0), (start, end));
        // Outside 0..Duration there is no leader position.
        Assert.Null(flock.Leader(-0.1, 1920, 1080));
        Assert.Null(flock.Leader(flock.Duration + 0.1, 1920, 1080));
        Assert.InRange(Flock.Wing(flock.Birds[0], 3.7), -1, 1);
    }
}

public class BrightnessAndScheduleTests
{
    [Theory]
    [InlineData(60, 50, 0)]
    [InlineData(10, 0, 0.3)]
    public void The_backlight_works_down_to_its_floor_then_the_veil_takes_over(double level, int backlight, double dim)
    {
        // Level 60 is all backlight (50, no veil); at level 10 the backlight is at 0 and the veil
        // dims by 0.3, and Combine turns each pair back into its level.
        Assert.Equal(((int?)backlight, dim), BrightnessModel.Split(level, true));
        Assert.Equal(level, BrightnessModel.Combine(backlight, dim, true), 9);
    }

    [Fact]
    public void Without_a_backlight_the_veil_runs_the_whole_range_and_levels_clamp()
    {
        // Without a backlight, level 50 becomes a 0.3 veil; on a laptop, level 150 clamps to full
        // backlight and a veil of 5 clamps the level to 0.
        Assert.Equal(((int?)null, 0.3), BrightnessModel.Split(50, false));
        Assert.Equal(50, BrightnessModel.Combine(null, 0.3, false), 9);
        Assert.Equal(((int?)100, 0.0), BrightnessModel.Split(150, true));
        Assert.Equal(0, BrightnessModel.Combine(70, 5, true), 9);
        // An unknown backlight on a laptop reads from the veil alone.
        Assert.Equal(50, BrightnessModel.Combine(null, 0.3, true), 9);
    }

    [Theory]
    [InlineData(5, 0, WallpaperVariant.Dawn)]
    [InlineData(8, 0, WallpaperVariant.Day)]
    [InlineData(16, 30, WallpaperVariant.Dusk)]
    [InlineData(19, 30, WallpaperVariant.Night)]
    public void The_sky_changes_at_its_hours(int hour, int minute, WallpaperVariant sky) =>
        Assert.Equal(sky, WallpaperSchedule.For(new TimeOnly(hour, minute)));
}

public class MomentsTests
{
    [Theory]
    [InlineData(4, "Welcome back, Jane")]
    [InlineData(5, "Good morning, Jane")]
    [InlineData(12, "Good afternoon, Jane")]
    [InlineData(17, "Good evening, Jane")]
    [InlineData(22, "Welcome back, Jane")]
    public void Greetings_follow_the_hour(int hour, string greeting) =>
        Assert.Equal(greeting, Moments.Greeting(hour, "  jANE doe "));

    [Fact]
    public void Sign_in_names_give_no_first_name_and_initials_need_letters()
    {
        Assert.Equal("Good morning", Moments.Greeting(9, "jane@example.com"));
        Assert.Equal("", Moments.FirstName(@"CORP\jdoe"));
        Assert.Equal("J", Moments.FirstName("j"));
        // Initials come from the first and last words, one letter for a single word, and none when
        // no word starts with a letter.
        Assert.Equal("MS", Moments.Initials("mary ann smith"));
        Assert.Equal("M", Moments.Initials("mum"));
        Assert.Equal("", Moments.Initials("1234 5678"));
    }

    [Fact]
    public void Countdown_rounds_up_and_never_goes_negative()
    {
        // 39.9 s rounds up to 40; 3725 s is 1 h 2 min 5 s; a negative time shows zero.
        Assert.Equal("00:40", Moments.Countdown(TimeSpan.FromSeconds(39.9)));
        Assert.Equal("1:02:05", Moments.Countdown(TimeSpan.FromSeconds(3725)));
        Assert.Equal("00:00", Moments.Countdown(TimeSpan.FromSeconds(-3)));
    }

    [Fact]
    public void Rest_waits_for_idle_and_never_interrupts()
    {
        var idle = TimeSpan.FromMinutes(5);
        // A first argument of 0 never rests; otherwise 5 idle minutes are enough, one second less
        // is not, and any of the three flags being set blocks the rest.
        Assert.True(Moments.ShouldRest(5, idle, false, false, false));
        Assert.False(Moments.ShouldRest(0, TimeSpan.FromHours(3), false, false, false));
        Assert.False(Moments.ShouldRest(5, idle - TimeSpan.FromSeconds(1), false, false, false));
        Assert.False(Moments.ShouldRest(5, idle, true, false, false));
        Assert.False(Moments.ShouldRest(5, idle, false, true, false));
        Assert.False(Moments.ShouldRest(5, idle, false, false, true));
    }

    [Fact]
    public void Each_day_has_the_next_scene()
    {
        var day = new DateOnly(2026, 3, 1);
        // Over one more day than there are themes, the first days' scenes are all different and
        // the last day wraps round to the first day's scene.
        var scenes = Enumerable.Range(0, Themes.All.Count + 1).Select(i => Moments.SceneForDay(day.AddDays(i))).ToList();
        Assert.Equal(Themes.All.Count, scenes.Take(Themes.All.Count).Distinct().Count());
        Assert.Equal(scenes[0], scenes[^1]);
    }
}
