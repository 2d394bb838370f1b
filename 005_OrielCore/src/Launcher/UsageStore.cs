using System.Globalization;
using System.Text.Json;

namespace Oriel.Core.Launcher;

/// <summary>
/// Counts how often launcher entries are opened, persisted so the launcher can put
/// your real habits above unused alphabetical results.
/// </summary>
public sealed class UsageStore
{
	private readonly string _path;
	/// <summary>
	/// Loaded lazily on first use; values are kept as strings as they are stored on disk.
	/// </summary>
	private Dictionary<string, string>? _counts;

	/// <param name="path">Where the counts file lives.</param>
	public UsageStore(string path) => _path = path;

	/// <summary>How many times the entry with this id has been chosen.</summary>
	public int Count(string id)
	{
		// A missing id or a value that is not an integer counts as zero.
		if (!Counts.TryGetValue(id, out var raw) || !int.TryParse(raw, out var n)) return 0;
		return n;
	}

	/// <summary>Records that an entry was chosen; persists immediately and ignores IO failures.</summary>
	public void Record(string id)
	{
		// Counts are written through the cache even when the save below fails, so they still rise
		// for the rest of this session.
		Counts[id] = (Count(id) + 1).ToString(CultureInfo.InvariantCulture);
		try
		{
			AtomicFile.WriteAllText(_path,
				JsonSerializer.Serialize(Counts, CoreJson.Default.DictionaryStringString));
		}
		catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
		{
			Log.Warn("Could not save search usage", ex);
		}
	}

	private Dictionary<string, string> Counts => _counts ??= Load();

	/// <summary>
	/// A missing, unreadable or malformed file starts from empty counts, and the next Record
	/// overwrites it.
	/// </summary>
	private Dictionary<string, string> Load()
	{
		try
		{
			if (File.Exists(_path))
				return JsonSerializer.Deserialize(File.ReadAllText(_path), CoreJson.Default.DictionaryStringString)
					?? new Dictionary<string, string>();
		}
		catch (Exception ex) when (ex is JsonException or IOException or UnauthorizedAccessException)
		{
			Log.Warn("Search usage file unreadable; starting fresh", ex);
		}
		return new Dictionary<string, string>();
	}
}
