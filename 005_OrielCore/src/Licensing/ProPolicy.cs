namespace Oriel.Core.Licensing;

/// <summary>
/// What an install amounts to right now: a one-day trial from first install, an active
/// license, or neither. Pro features open while the first two; everything else stays
/// ahead of the user either way.
/// </summary>
/// <remarks>
/// The trial is a nicety, not an enforcement mechanism. The clock is the user's, so
/// rolling it back refreshes the trial. All that buys is an extra look at the product
/// before deciding; nothing here is worth defending harder than that.
/// </remarks>
public static class ProPolicy
{
	public static readonly TimeSpan TrialLength = TimeSpan.FromDays(1);

	/// <param name="licenseKey">The stored key, if any; see <see cref="LicenseKeys.Verify"/>.</param>
	/// <param name="trialStartedUtc">
	/// The earliest install we can find across volumes, or null for a fresh clock. A
	/// future date (a rolled-back clock) starts the trial over rather than ending it.
	/// </param>
	/// <param name="thisDevice">The expected device fingerprint; null skips the match.</param>
	public static ProStatus Evaluate(string? licenseKey, DateTime? trialStartedUtc, DateTime nowUtc,
		string publicKeyPem, string? thisDevice)
	{
		// A key that verifies wins outright, so a licensed install never reports a trial or its
		// remainder.
		if (LicenseKeys.Verify(licenseKey, publicKeyPem, thisDevice) is { } license)
			return new(ProState.Licensed, TimeSpan.Zero, license);

		// No recorded start means the trial begins now, giving the full TrialLength.
		var started = trialStartedUtc ?? nowUtc;
		// A start in the future is pulled back to now: the trial restarts at full length instead
		// of ending or running longer than a day.
		if (started > nowUtc) started = nowUtc;

		// Example: started 18 hours ago leaves 6 hours; started 30 hours ago gives a negative
		// span, which reads as TrialEnded.
		var left = TrialLength - (nowUtc - started);
		return left > TimeSpan.Zero
			? new(ProState.Trial, left, null)
			: new(ProState.TrialEnded, TimeSpan.Zero, null);
	}

	/// <summary>
	/// The trial start as recorded across volumes: the earliest date wins, so deleting
	/// any single copy of a marker cannot restart the trial. Null when none exists.
	/// </summary>
	public static DateTime? EarliestStart(params DateTime?[] recorded)
	{
		// DefaultIfEmpty yields DateTime's default when nothing is recorded, and that value
		// doubles as the "none found" signal below.
		var earliest = recorded.Where(d => d.HasValue).Select(d => d!.Value).DefaultIfEmpty().Min();
		// A recorded date equal to DateTime's default also comes back as null.
		return earliest == default ? null : earliest;
	}
}

/// <param name="TrialLeft">Remaining trial time; zero unless <see cref="State"/> is Trial.</param>
/// <param name="License">The verified license when <see cref="State"/> is Licensed.</param>
public sealed record ProStatus(ProState State, TimeSpan TrialLeft, License? License)
{
	/// <summary>True while Pro features open: during the trial or with a license.</summary>
	public bool HasPro => State != ProState.TrialEnded;

	/// <summary>Whole hours left on the trial, for display.</summary>
	public int TrialHoursLeft => State == ProState.Trial
		? Math.Max(1, (int)Math.Ceiling(TrialLeft.TotalHours))
		: 0;

	/// <summary>Human text for the trial remainder: hours while long, the phrase near the end.</summary>
	public string TrialText => TrialLeft.TotalMinutes < 60
		? "Less than an hour left"
		: $"{TrialHoursLeft} hours left";
}
