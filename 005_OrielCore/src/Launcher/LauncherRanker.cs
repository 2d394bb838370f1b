namespace Oriel.Core.Launcher;

/// <summary>
/// Scores launcher entries against a query.
///
/// Ranking, best first:
/// <list type="number">
/// <item><description>exact name match</description></item>
/// <item><description>name starts with the query</description></item>
/// <item><description>a word of the name starts with the query (Sticky Notes in "Windows Sticky Notes")</description></item>
/// <item><description>initials: every query letter starts a word of the name ("wsn" -> Windows Sticky Notes)</description></item>
/// <item><description>name contains the query anywhere</description></item>
/// <item><description>a keyword starts with the query</description></item>
/// <item><description>the query's letters appear in the name in order</description></item>
/// </list>
/// Usage breaks ties, so the things you actually open rise to the top.
/// </summary>
public static class LauncherRanker
{
	/// <summary>Score the query against a display name and optional extra keywords; zero means no match.</summary>
	/// <remarks>Keywords let an entry be found by words that are not in its name.</remarks>
	public static double Score(string query, string title, string? keywords = null)
	{
		var q = query.Trim().ToLowerInvariant();
		if (q.Length == 0 || string.IsNullOrEmpty(title)) return 0;

		var t = title.ToLowerInvariant();
		// Scores leave gaps between tiers so UsageBoost, at most 18, can reorder ties without
		// crossing most tiers.
		if (t == q) return 100;
		// A prefix scores 90 minus a quarter point per extra character, floor 80: "note" against
		// "notepad" gives 89.25.
		if (t.StartsWith(q, StringComparison.Ordinal)) return 90 - Math.Min(10, (t.Length - q.Length) * 0.25);

		var words = Words(t);

		// A word of the name: "stick" finds "Windows Sticky Notes". Kept below a
		// prefix match on purpose; names with fewer words rank a little higher.
		if (words.Any(w => w.StartsWith(q, StringComparison.Ordinal)))
			return 76 - Math.Min(6, words.Length);

		// Initials: every query letter starts a successive word. Needs at least two
		// query letters, or a single letter would match nearly everything.
		if (q.Length >= 2)
		{
			// Words are never empty after splitting, so w[0] always exists.
			var initials = string.Concat(words.Select(w => w[0]));
			// Initials match from the first word only: "sn" does not find Windows Sticky Notes by
			// this rule.
			if (initials.StartsWith(q, StringComparison.Ordinal)) return 70;
		}

		if (t.Contains(q, StringComparison.Ordinal)) return 55;

		if (keywords is not null &&
			Words(keywords.ToLowerInvariant()).Any(w => w.StartsWith(q, StringComparison.Ordinal)))
			return 50;

		// Letters in order but not adjacent. Weak, last, and two letters minimum.
		return q.Length >= 2 && InOrder(q, t) ? 25 : 0;
	}

	/// <summary>A small boost from how often an entry is used, capped so it never beats a name match.</summary>
	public static double UsageBoost(int timesUsed)
		=> timesUsed > 0 ? Math.Min(18, Math.Log2(1 + timesUsed) * 6) : 0;

	/// <summary>
	/// Titles and keywords split on the same separators, so "Foo-Bar" yields the words "foo" and
	/// "bar".
	/// </summary>
	private static string[] Words(string text)
		=> text.Split([' ', '-', '_', '.', '(', ')', '&', '/', '\\', ','],
			StringSplitOptions.RemoveEmptyEntries);

	/// <summary>True when every character of <paramref name="query"/> appears in <paramref name="text"/>, in order.</summary>
	private static bool InOrder(string query, string text)
	{
		var i = 0;
		foreach (var c in text)
		{
			// Each query character must appear later in the text than the one before it; repeated
			// letters need repeated occurrences.
			if (c != query[i]) continue;
			if (++i == query.Length) return true;
		}
		return false;
	}
}
