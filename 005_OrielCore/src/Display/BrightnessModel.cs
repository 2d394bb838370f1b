namespace Oriel.Core.Display;

/// <summary>
/// The brightness spine: one number from <b>0..100</b> where <b>100 is full screen
/// brightness</b> and lower values first keep dimming the laptop panel through its
/// own backlight, then hold the backlight at its floor and lay a software black veil
/// over the bottom of the range. That veil is the whole point: Windows cannot dim a
/// panel below its minimum backlight.
/// </summary>
public static class BrightnessModel
{
	/// <summary>At or above this screen percent the backlight does all the work (Windows-ranged 0..100).</summary>
	public const double MoonlightZone = 20.0;

	/// <summary>Maximum veil fraction: at 0 the screen is 60% black and the backlight sits at its panel floor.</summary>
	public const double MaxDim = 0.6;

	/// <summary>
	/// Split one spine value into what the hardware gets. Backlight is
	/// <see langword="null"/> on a machine with no laptop panel; the veil then runs
	/// the whole range.
	/// </summary>
	/// <returns>Backlight percent (or null) and veil dim fraction 0..<see cref="MaxDim"/>.</returns>
	public static (int? Backlight, double Dim) Split(double level, bool backlightSupported)
	{
		// Out-of-range levels clamp, so callers may pass any double.
		level = Math.Clamp(level, 0, 100);
		if (!backlightSupported)
			return (null, Math.Round((100 - level) / 100 * MaxDim, 3));
		if (level >= MoonlightZone)
			return ((int)Math.Round((level - MoonlightZone) / 80 * 100), 0);
		// Below 20 the backlight stays at 0 and the veil grows: level 10 gives dim 0.3, level 0
		// gives 0.6.
		return (0, Math.Round((MoonlightZone - level) / MoonlightZone * MaxDim, 3));
	}

	/// <summary>
	/// Reconstruct one spine value from measured hardware state, so the overlay after
	/// a restart continues from the real display rather than guessing. Inverse of
	/// <see cref="Split"/>: backlight percent first, then veil dim down to zero.
	/// </summary>
	public static double Combine(int? backlight, double dim, bool backlightSupported)
	{
		// Dims above MaxDim clamp, so Combine returns at least 0 on every path.
		dim = Math.Clamp(dim, 0, MaxDim);
		if (!backlightSupported || backlight is null)
			return 100 - dim / MaxDim * 100;
		// Any veil above 0.001 means the moonlight zone, and the backlight reading is ignored
		// there; Split rounds dim to three places.
		if (dim > 0.001)
			return MoonlightZone - dim / MaxDim * MoonlightZone;
		// Backlight 50 with no veil maps back to 60, matching Split.
		return MoonlightZone + Math.Clamp(backlight.Value, 0, 100) / 100.0 * 80;
	}
}

/// <summary>
/// Which wallpaper set is due for a clock time, kept pure so the schedule can be tested.
/// </summary>
public static class WallpaperSchedule
{
	/// <summary>Variant for a local clock time; dawn starts at 5, day at 8, dusk at 16:30, night at 19:30.</summary>
	public static WallpaperVariant For(TimeOnly time)
		=> time >= new TimeOnly(5, 0) && time < new TimeOnly(8, 0) ? WallpaperVariant.Dawn
		: time >= new TimeOnly(8, 0) && time < new TimeOnly(16, 30) ? WallpaperVariant.Day
		: time >= new TimeOnly(16, 30) && time < new TimeOnly(19, 30) ? WallpaperVariant.Dusk
		: WallpaperVariant.Night;

	/// <summary>oriel-dawn.jpg and its siblings, matching the shipped asset names.</summary>
	public static string FileName(WallpaperVariant v) => $"oriel-{v.ToString().ToLowerInvariant()}.jpg";
}

/// <summary>
/// WMO weather codes (the numeric daily forecast icons the weather widget needs) as
/// plain display text, so the shell needs no icon atlas and the UI cannot show an
/// empty glyph panel. Pure so the mapping is testable independent of WPF.
/// </summary>
public static class WeatherCodes
{
	/// <returns>An emoji for the condition and a short label.</returns>
	public static (string Glyph, string Label) Describe(int code, bool isDay) => code switch
	{
		0 => (isDay ? "☀️" : "🌙", isDay ? "Sunny" : "Clear"),
		1 => (isDay ? "🌤️" : "🌙", "Mostly clear"),
		2 => ("⛅", "Partly cloudy"),
		3 => ("☁️", "Cloudy"),
		45 or 48 => ("🌫️", "Foggy"),
		>= 51 and <= 57 => ("🌦️", "Drizzle"),
		>= 61 and <= 67 => ("🌧️", "Rain"),
		>= 71 and <= 77 => ("🌨️", "Snow"),
		>= 80 and <= 82 => ("🌧️", "Showers"),
		85 or 86 => ("🌨️", "Snow showers"),
		>= 95 => ("⛈️", "Thunderstorm"),
		_ => ("🌡️", "—"),
	};
}
