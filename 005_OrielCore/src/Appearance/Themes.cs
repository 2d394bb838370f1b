namespace Oriel.Core.Appearance;

/// <summary>A restrained colour theme — the wallpaper and the accent, chosen together.</summary>
public enum OrielTheme { LivingSky, Aurora, Ocean, Dunes }

/// <summary>
/// What a theme is — its wallpaper, its accent, a name, one line saying what
/// it is, and where its sun and horizon sit. Living sky has no single
/// photograph, so its wallpaper is null.
/// </summary>
public sealed record ThemeInfo(
    OrielTheme Id, string Name, string Description, uint Accent, string? Wallpaper,
    double SunX, double SunY, double Horizon);

public static class Themes
{
    public static readonly IReadOnlyList<ThemeInfo> All = new ThemeInfo[]
    {
        new(OrielTheme.LivingSky, "Living sky", "Hills under a sky that follows your day: dawn, daylight, dusk and a moonlit night.", 0xC0607E, null, 0.64, 0.84, 0.8),
        new(OrielTheme.Aurora, "Aurora", "Northern lights over snowy peaks, slowly breathing across a starry night.", 0x3FA98A, "oriel-aurora.jpg", 0.50, 0.30, 0.8),
        new(OrielTheme.Ocean, "Ocean", "A quiet sea at twilight, the last light glittering on the water.", 0x5B6FC4, "oriel-ocean.jpg", 0.50, 0.58, 0.62),
        new(OrielTheme.Dunes, "Dunes", "Warm desert dunes at golden hour, with fine sand drifting on the breeze.", 0xC8784E, "oriel-dunes.jpg", 0.70, 0.585, 0.70),
    };

    /// <summary>
    /// An id with no entry falls back to the first theme rather than throwing.
    /// </summary>
    public static ThemeInfo Get(OrielTheme id) => All.FirstOrDefault(t => t.Id == id) ?? All[0];

    /// <summary>
    /// The wallpaper for a theme: its own picture, or for Living sky the
    /// rendering for the given time of day.
    /// </summary>
    public static string WallpaperFile(OrielTheme id, Display.WallpaperVariant sky)
    {
        var theme = Get(id);
        // Only a theme whose wallpaper is null follows the time-of-day schedule.
        return theme.Wallpaper ?? Display.WallpaperSchedule.FileName(sky);
    }

    /// <summary>
    /// A 7-step palette of lighter and darker shades of an accent colour,
    /// padded to 32 bytes (8 steps of four) with a neutral grey. The colour
    /// itself is the middle step.
    /// </summary>
    public static byte[] AccentPalette(uint rgb)
    {
        // The input is read as 0xRRGGBB, so 0xC0607E gives red 0xC0, green 0x60 and blue 0x7E.
        uint red = (rgb >> 16) & 0xFF;
        uint green = (rgb >> 8) & 0xFF;
        uint blue = rgb & 0xFF;

        // Steps either side of the colour itself, toward white when positive
        // and toward black when negative.
        double[] steps = { 0.62, 0.42, 0.22, 0.0, -0.22, -0.42, -0.62 };

        var palette = new byte[32];
        for (int i = 0; i < steps.Length; i++)
        {
            palette[i * 4] = Shade(red, steps[i]);
            palette[i * 4 + 1] = Shade(green, steps[i]);
            palette[i * 4 + 2] = Shade(blue, steps[i]);
        }
        // Eighth step: a neutral grey.
        palette[28] = 0x88;
        palette[29] = 0x88;
        palette[30] = 0x88;
        return palette;
    }

    /// <summary>Gets a colour out of the palette in the fully opaque 0xAABBGGRR form.</summary>
    public static uint Abgr(byte[] palette, int index)
    {
        // Swaps to red in the low byte: palette bytes R=0xC0, G=0x60, B=0x7E give 0xFF7E60C0.
        return 0xFF000000u
            | ((uint)palette[index * 4 + 2] << 16)
            | ((uint)palette[index * 4 + 1] << 8)
            | palette[index * 4];
    }

    private static byte Shade(uint channel, double k)
    {
        // A positive k moves toward 255 and a negative one toward 0; with k=0.62, channel 0x60
        // becomes 96 + 159×0.62 ≈ 195.
        double shaded = k >= 0 ? channel + (255 - channel) * k : channel * (1 + k);
        return (byte)Math.Round(shaded);
    }
}
