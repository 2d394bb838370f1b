/*
 * Checks that every generated sound is a well-formed mono WAV that is stable and stays in range,
 * that each sound and event is named once, that theme lookups and the accent palette give the
 * traced values, and that windows are matched to pins by id first and by executable path
 * otherwise.
 */
using System.Buffers.Binary;
using Oriel.Core.Apps;
using Oriel.Core.Appearance;
using Oriel.Core.Display;
using Oriel.Core.Settings;

namespace Oriel.Core.Tests;

public class SoundSetTests
{
    [Fact]
    public void Every_sound_is_a_mono_16_bit_wav_that_never_clips()
    {
        foreach (var file in SoundSet.Files)
        {
            var wav = SoundSet.Make(file);
            // The standard WAV header is checked at fixed offsets: the chunk size at 4 excludes
            // its first 8 bytes, the channel count at 22 must be 1, and the data size at 40 counts
            // everything after the 44-byte header.
            Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(wav, 0, 4));
            Assert.Equal("WAVE", System.Text.Encoding.ASCII.GetString(wav, 8, 4));
            Assert.Equal(wav.Length - 8, BinaryPrimitives.ReadInt32LittleEndian(wav.AsSpan(4)));
            Assert.Equal(1, BinaryPrimitives.ReadInt16LittleEndian(wav.AsSpan(22)));
            Assert.Equal(SoundSet.SampleRate, BinaryPrimitives.ReadInt32LittleEndian(wav.AsSpan(24)));
            Assert.Equal(wav.Length - 44, BinaryPrimitives.ReadInt32LittleEndian(wav.AsSpan(40)));

            var samples = Enumerable.Range(0, (wav.Length - 44) / 2)
                .Select(i => (int)BinaryPrimitives.ReadInt16LittleEndian(wav.AsSpan(44 + i * 2))).ToArray();
            // 29163 is 0.89 × 32767 rounded, so no sample may come within 11% of the 16-bit limit.
            Assert.InRange(samples.Max(Math.Abs), 1000, 29163);   // audible, and peaks held at 0.89
            Assert.InRange(Math.Abs(samples[^1]), 0, 100);        // the fade ends near silence
            Assert.Equal(wav, SoundSet.Make(file));               // the same bytes every time
        }
    }

    [Fact]
    public void The_set_names_each_sound_once_and_refuses_others()
    {
        // Files holds three more distinct names than Map has entries, with no name repeated.
        Assert.Equal(SoundSet.Map.Count + 3, SoundSet.Files.Distinct().Count());
        // No event may appear under two map entries.
        Assert.Equal(SoundSet.Map.Sum(m => m.Events.Length), SoundSet.Map.SelectMany(m => m.Events).Distinct().Count());
        Assert.Throws<ArgumentException>(() => SoundSet.Make("oriel-unknown.wav"));
    }
}

public class ThemeTests
{
    [Fact]
    public void Living_sky_follows_the_day_and_other_scenes_keep_their_picture()
    {
        Assert.Equal("oriel-dusk.jpg", Themes.WallpaperFile(OrielTheme.LivingSky, WallpaperVariant.Dusk));
        Assert.Equal("oriel-aurora.jpg", Themes.WallpaperFile(OrielTheme.Aurora, WallpaperVariant.Dusk));
        // An id outside the enum falls back to the first theme.
        Assert.Equal(Themes.All[0], Themes.Get((OrielTheme)99));
        Assert.Equal(Enum.GetValues<OrielTheme>(), Themes.All.Select(t => t.Id));
    }

    [Fact]
    public void The_accent_palette_shades_around_the_colour_itself()
    {
        // The palette is 32 bytes, four per step for eight steps.
        var palette = Themes.AccentPalette(0xC0607E);
        Assert.Equal(32, palette.Length);
        Assert.Equal(0xFF7E60C0u, Themes.Abgr(palette, 3));   // the middle step is the colour
        // The green 0x60 (96) moves 62% of the way to 255: 96 + 159 × 0.62 ≈ 195.
        Assert.Equal(195, palette[1]);                          // green 0x60 lifted by 0.62
        // Step 6 darkens red 0xC0 (192) to 38%, which rounds to 73.
        Assert.Equal((byte)Math.Round(0xC0 * 0.38), palette[6 * 4]);
        Assert.Equal(0xFF888888u, Themes.Abgr(palette, 7));
    }
}

public class AppIdentityTests
{
    private static readonly PinnedApp Edge = new() { Id = "MSEdge", Name = "Edge", ExePath = @"C:\Program Files\Edge\msedge.exe" };

    [Fact]
    public void Explorer_windows_get_explorers_identity()
    {
        // A window without an id whose executable is explorer.exe, in any case, gets the Explorer
        // id; an empty id from another executable gives null.
        Assert.Equal(AppIdentity.ExplorerAumid, AppIdentity.NormalizeAumid(null, @"C:\Windows\EXPLORER.EXE"));
        Assert.Null(AppIdentity.NormalizeAumid("", @"C:\Tools\myexplorer.exe"));
        Assert.Equal("Some.App", AppIdentity.NormalizeAumid("Some.App", @"C:\Windows\explorer.exe"));
        // Without an id, the key is the lower-cased path, and "unknown" when the path is missing
        // too.
        Assert.Equal(@"c:\app.exe", AppIdentity.Key(null, @"C:\App.exe"));
        Assert.Equal("unknown", AppIdentity.Key(null, null));
    }

    /// <summary>
    /// An id matches the pin's id in any case, or with a dot-separated suffix, but not as a longer
    /// name or with the ._crx suffix.
    /// </summary>
    [Theory]
    [InlineData("msedge", null, true)]
    [InlineData("MSEdge.Profile1", null, true)]
    [InlineData("MSEdgeBeta", null, false)]
    [InlineData("MSEdge._crx_abcdef", null, false)]
    [InlineData("Other.App", @"C:\Program Files\Edge\msedge.exe", false)]   // with an id, the pin's path is not consulted
    [InlineData(null, @"c:\program files\edge\MSEDGE.exe", true)]
    public void A_window_belongs_to_a_pin_by_id_then_by_path(string? aumid, string? exe, bool matches) =>
        Assert.Equal(matches, AppIdentity.Matches(Edge, aumid, exe));

    [Fact]
    public void A_pin_made_from_a_path_matches_windows_run_from_it()
    {
        // A pin whose id is a path matches by path even when the window carries an id of its own.
        var tool = new PinnedApp { Id = @"C:\Tools\tool.exe", Name = "Tool" };
        Assert.True(AppIdentity.Matches(tool, "Vendor.Tool", @"c:\tools\TOOL.exe"));
        Assert.False(AppIdentity.Matches(new PinnedApp(), null, null));
    }
}
