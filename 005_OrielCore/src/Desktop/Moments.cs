namespace Oriel.Core.Desktop;

/// <summary>
/// The product's everyday availability help, written as logic so it can be tested
/// without a screen: the time-aware greeting, short initials for the lock screen,
/// the daily desktop scene, and the rest countdown.
/// </summary>
public static class Moments
{
	/// <summary>
	/// A short, human greeting for an hour of the day. Morning runs from five until
	/// noon, afternoon until five in the evening, evening until ten, and small hours
	/// get the catch-all "Welcome back"; warmth depends on honesty, so it never claims
	/// the wrong time of day.
	/// </summary>
	public static string Greeting(int hour, string displayName)
	{
		// Hours are not range-checked: negative values greet as "Welcome back", and 22 upward do
		// too.
		var word = hour switch
		{
			< 5 => "Welcome back",
			< 12 => "Good morning",
			< 17 => "Good afternoon",
			< 22 => "Good evening",
			_ => "Welcome back",
		};
		// A sign-in-style name drops out, leaving the bare greeting.
		var name = FirstName(displayName);
		return name.Length == 0 ? word : $"{word}, {name}";
	}

	/// <summary>
	/// The first word of a display name, title-cased; anything that looks like a
	/// sign-in name ("user@domain" or "DOMAIN\user") yields an empty name instead.
	/// </summary>
	public static string FirstName(string displayName)
	{
		var first =
			(displayName ?? "").Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? "";
		if (first.Length == 0 || first.Contains('@') || first.Contains('\\')) return "";
		return first.Length == 1 ? first.ToUpperInvariant()
			: char.ToUpperInvariant(first[0]) + first[1..].ToLowerInvariant();
	}

	/// <summary>
	/// Two letters that read as a person at a glance: the first letter of the first
	/// word paired with the first letter of the last, so "mum" becomes "M" and
	/// "Jane Doe" becomes "JD". Empty for a machine-ish name with no letters.
	/// </summary>
	public static string Initials(string displayName)
	{
		var words = (displayName ?? "").Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries)
			.Where(w => char.IsLetter(w[0])).ToArray();
		return words.Length switch
		{
			0 => "",
			1 => char.ToUpperInvariant(words[0][0]).ToString(),
			_ => $"{char.ToUpperInvariant(words[0][0])}{char.ToUpperInvariant(words[^1][0])}",
		};
	}

	/// <summary>
	/// The scene for a day of the calendar, walking the live theme registry in order,
	/// one step a day; shipping a new scene simply joins the rotation.
	/// </summary>
	public static Appearance.OrielTheme SceneForDay(DateOnly day) =>
		Appearance.Themes.All[day.DayNumber % Appearance.Themes.All.Count].Id;

	/// <summary>
	/// A countdown for the break screen, MM:SS under an hour and H:MM:SS over one,
	/// never negative and rounded up to the whole second (39.9s reads as 00:40): it
	/// counts down to the real return moment, so the last second is always honest.
	/// </summary>
	public static string Countdown(TimeSpan left)
	{
		if (left < TimeSpan.Zero) left = TimeSpan.Zero;
		// Rounding up means 0.1s shows as 00:01, and only exactly zero shows 00:00.
		var shown = TimeSpan.FromSeconds((int)Math.Ceiling(left.TotalSeconds));
		// At one hour or more the hours are not padded: 3725s shows as 1:02:05.
		return shown.TotalHours >= 1
			? $"{(int)shown.TotalHours}:{shown.Minutes:00}:{shown.Seconds:00}"
			: $"{shown.Minutes:00}:{shown.Seconds:00}";
	}

	/// <summary>
	/// Whether the desktop should start resting: the machine has been idle past the
	/// chosen threshold, and nothing the person is doing is interrupted (a fullscreen
	/// window such as a game, or media playing). Zero minutes means never rest;
	/// shortest useful idle is the floor of 1.
	/// </summary>
	/// <param name="afterMinutes">Idle minutes before resting; 0 disables resting entirely.</param>
	public static bool ShouldRest(int afterMinutes, TimeSpan idle, bool fullscreen,
		bool mediaPlaying, bool alreadyResting)
		=> afterMinutes > 0 && idle >= TimeSpan.FromMinutes(afterMinutes)
			&& !fullscreen && !mediaPlaying && !alreadyResting;
}
