/*
 * Pins down the clipboard history, the calculator, the launcher's match scoring and the usage
 * counter with fixed inputs and exact expected outputs. The ClipHistory tests stamp each clip with
 * an explicit UTC time built from T0, so the order comes from the test and not from the real
 * clock. The UsageStore tests give each store its own TempDir file. They then open fresh stores on
 * the same path to check that the counts reached disk.
 */
using Oriel.Core.Clipboard;
using Oriel.Core.Launcher;

namespace Oriel.Core.Tests;

public class ClipHistoryTests
{
    /// <summary>
    /// Fixed UTC base time; each clip's stamp is an offset from it.
    /// </summary>
    private static readonly DateTime T0 = new(2026, 1, 1, 9, 0, 0, DateTimeKind.Utc);

    [Fact]
    public void Recopying_moves_a_clip_to_the_top_and_pinned_clips_lead()
    {
        var history = new ClipHistory();
        var fresh = new List<bool>();
        // Changed passes a bool for each change. The test expects true for each of the three
        // brand-new texts and false for the pin and for the recopy of "second", which gives the
        // five-entry list asserted below.
        history.Changed += fresh.Add;
        history.Add("first", T0);
        history.Add("second", T0.AddSeconds(1));
        history.TogglePin("first");
        history.Add("third", T0.AddSeconds(2));
        history.Add("second", T0.AddSeconds(3));

        // Pinned "first" leads. "second", recopied at T0+3s, now outranks "third" at T0+2s, and
        // the recopy adds no duplicate, so the count stays 3.
        Assert.Equal(["first", "second", "third"], history.Items.Select(c => c.Text));
        Assert.Equal(3, history.Count);
        Assert.Equal([true, true, false, true, false], fresh);
    }

    [Fact]
    public void Unusable_text_is_refused()
    {
        var history = new ClipHistory();
        Assert.False(history.Add("  \n\t ", T0));
        // Whitespace-only text and text one character over MaxChars are both refused, and nothing
        // is stored.
        Assert.False(history.Add(new string('x', ClipHistory.MaxChars + 1), T0));
        Assert.Equal(0, history.Count);
    }

    [Fact]
    public void The_cap_trims_the_oldest_unpinned_and_clear_keeps_pins()
    {
        var history = new ClipHistory();
        history.Add("keep", T0);
        history.TogglePin("keep");
        // With "keep" pinned, adding MaxItems more clips makes MaxItems+1 in all. The cap holds
        // the count at MaxItems by dropping "clip 0", the oldest unpinned clip, and not the pin.
        for (var i = 0; i < ClipHistory.MaxItems; i++) history.Add($"clip {i}", T0.AddMinutes(i + 1));

        Assert.Equal(ClipHistory.MaxItems, history.Count);
        Assert.Contains(history.Items, c => c.Text == "keep");
        Assert.DoesNotContain(history.Items, c => c.Text == "clip 0");

        // Clear removes the unpinned clips and leaves the pinned one.
        history.Clear();
        Assert.Equal("keep", Assert.Single(history.Items).Text);
    }

    /// <summary>
    /// A mailto: address is expected to be Text, not Link. A minus sign, a currency sign, grouping
    /// commas and a percent sign still read as Number.
    /// </summary>
    [Theory]
    [InlineData("#abc", ClipKind.Colour)]
    [InlineData("https://example.com/a?b=1", ClipKind.Link)]
    [InlineData("mailto:someone@example.com", ClipKind.Text)]
    [InlineData("-$1,234.50 %", ClipKind.Number)]
    [InlineData("git status", ClipKind.Code)]
    [InlineData("if (a) { b(); }", ClipKind.Code)]
    [InlineData("See you at the station", ClipKind.Text)]
    public void Classify_names_what_a_clip_holds(string text, ClipKind kind) =>
        Assert.Equal(kind, new Clip(text, T0, false).Kind);

    [Fact]
    public void Colours_parse_from_three_six_and_eight_digits()
    {
        // Three digits are doubled, so #abc gives AA BB CC. Surrounding spaces are trimmed, and
        // with eight digits only the first six reach the result.
        Assert.Equal(((byte)0xAA, (byte)0xBB, (byte)0xCC), ClipHistory.ParseColour("#abc"));
        Assert.Equal(((byte)0x12, (byte)0x34, (byte)0x56), ClipHistory.ParseColour(" #12345678 "));
        // Five digits or non-hex letters give null.
        Assert.Null(ClipHistory.ParseColour("#12345"));
        Assert.Null(ClipHistory.ParseColour("#ggg"));
    }

    /// <summary>
    /// Runs of spaces and newlines collapse to single spaces and the edges are trimmed, giving "one
    /// two three". Cut to a limit of 8, the result is seven characters plus an ellipsis.
    /// </summary>
    [Fact]
    public void Preview_flattens_then_cuts() =>
        Assert.Equal("one two…", ClipHistory.Preview("  one\n\n two   three ", 8));
}

public class CalculatorTests
{
    /// <summary>
    /// 2^3^2 is 512, so powers group from the right (2^9, not 8^2). -2^2 is 4, so the leading minus
    /// binds to the 2 before the power is taken. Commas act as thousands separators, and ×, ÷ and a
    /// trailing = are accepted.
    /// </summary>
    [Theory]
    [InlineData("2 + 2 =", 4)]
    [InlineData("2^3^2", 512)]
    [InlineData("-2^2", 4)]
    [InlineData("sqrt(16)*pi/pi", 4)]
    [InlineData("1,000 × 3 ÷ 2", 1500)]
    [InlineData("(1+2)*-3", -9)]
    public void Sums_evaluate(string text, double expected)
    {
        Assert.True(Calculator.TryEvaluate(text, out var result));
        Assert.Equal(expected, result, 9);
    }

    /// <summary>
    /// A bare word, a lone number, an unmatched bracket, division by zero, the root of a negative,
    /// a function without brackets, an unknown function and a dangling operator are all declined,
    /// and result is left at 0.
    /// </summary>
    [Theory]
    [InlineData("sine")]
    [InlineData("-5")]
    [InlineData("2+2)")]
    [InlineData("1/0")]
    [InlineData("sqrt(-1)")]
    [InlineData("sqrt16")]
    [InlineData("foo(2)")]
    [InlineData("2+")]
    public void Searches_and_impossible_sums_are_declined(string text)
    {
        Assert.False(Calculator.TryEvaluate(text, out var result));
        Assert.Equal(0, result);
    }

    [Fact]
    public void Results_show_whole_numbers_grouped_and_others_trimmed()
    {
        // A value a hair away from a whole number prints as a grouped integer, 0.1+0.2 loses its
        // floating-point tail, and 1e15 switches to exponent form.
        Assert.Equal("1,234", Calculator.Format(1234.0000000001));
        Assert.Equal("0.3", Calculator.Format(0.1 + 0.2));
        Assert.Equal("1E+15", Calculator.Format(1e15));
    }
}

public class LauncherRankerTests
{
    [Fact]
    public void Tiers_rank_best_match_first()
    {
        double[] scores =
        [
            LauncherRanker.Score("notepad", "Notepad"),
            LauncherRanker.Score("note", "Notepad"),
            LauncherRanker.Score("stick", "Windows Sticky Notes"),
            LauncherRanker.Score("wsn", "Windows Sticky Notes"),
            LauncherRanker.Score("pad", "Notepad"),
            LauncherRanker.Score("wifi", "Network", "wi-fi wifi wireless"),
            LauncherRanker.Score("ntp", "Notepad"),
        ];
        // The expected ladder: exact name 100, name prefix 89.25, start of a later word 73,
        // initials 70, inner substring 55, keyword match 50, and letters in order but scattered
        // 25.
        Assert.Equal([100, 89.25, 73, 70, 55, 50, 25], scores);
    }

    [Fact]
    public void Blank_scattered_and_misplaced_queries_fall_through()
    {
        // A whitespace-only query scores 0 instead of matching everything.
        Assert.Equal(0, LauncherRanker.Score("   ", "Notepad"));
        Assert.Equal(0, LauncherRanker.Score("dpn", "Notepad"));                 // letters out of order
        Assert.Equal(25, LauncherRanker.Score("sn", "Windows Sticky Notes"));    // initials start at the first word
    }

    [Fact]
    public void Usage_boost_grows_slowly_and_is_capped()
    {
        // The boost is 0 with no uses and 6 after one, and it stops at 18 however large the count.
        Assert.Equal(0, LauncherRanker.UsageBoost(0));
        Assert.Equal(6, LauncherRanker.UsageBoost(1), 9);
        Assert.Equal(18, LauncherRanker.UsageBoost(10_000));
    }
}

public class UsageStoreTests
{
    [Fact]
    public void Counts_persist_across_stores()
    {
        using var dir = new TempDir();
        var path = dir.File("usage.json");
        var store = new UsageStore(path);
        // A fresh UsageStore on the same path must see both Record calls, so each Record must
        // leave the count on disk.
        store.Record("app:notepad");
        store.Record("app:notepad");

        Assert.Equal(2, new UsageStore(path).Count("app:notepad"));
        Assert.Equal(0, new UsageStore(path).Count("app:never"));
    }

    [Fact]
    public void A_damaged_file_starts_from_zero_and_is_replaced()
    {
        using var dir = new TempDir();
        var path = dir.File("usage.json");
        // Unparseable JSON leaves every count at zero, and the next Record writes a readable file
        // in its place.
        File.WriteAllText(path, "{ not json");
        var store = new UsageStore(path);
        Assert.Equal(0, store.Count("x"));

        store.Record("x");
        Assert.Equal(1, new UsageStore(path).Count("x"));
    }

    [Fact]
    public void A_value_that_is_not_a_number_counts_as_zero()
    {
        using var dir = new TempDir();
        var path = dir.File("usage.json");
        // A non-numeric string counts as 0, while a number written as a string, "3", is still
        // read.
        File.WriteAllText(path, """{ "x": "many", "y": "3" }""");
        var store = new UsageStore(path);
        Assert.Equal(0, store.Count("x"));
        Assert.Equal(3, store.Count("y"));
    }
}
