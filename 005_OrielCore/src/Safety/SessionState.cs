using System.Text.Json;

namespace Oriel.Core.Safety;

/// <summary>
/// The running session as written to session.json: which process it is, when it started and
/// whether it ended cleanly. A session found without <see cref="CleanExit"/> means Oriel crashed.
/// </summary>
public sealed class SessionState
{
    public int ProcessId { get; set; }
    public DateTime StartedUtc { get; set; }
    /// <summary>Set as Oriel quits normally; the watchdog and the next start restore Windows only without it.</summary>
    public bool CleanExit { get; set; }
    /// <summary>When the recent crashes were found, for <see cref="SafeStartPolicy"/>; cleared by a clean exit.</summary>
    public List<DateTime> RecentCrashes { get; set; } = new();
}

/// <summary>Reads and writes the session file, shared by the shell and its watchdog.</summary>
public static class SessionStore
{
    /// <summary>The recorded session; null when there is none or it cannot be read.</summary>
    public static SessionState? Load(string path)
    {
        try
        {
            if (!File.Exists(path)) return null;
            var state = JsonSerializer.Deserialize(File.ReadAllText(path), CoreJson.Default.SessionState);
            if (state is not null) state.RecentCrashes ??= new();
            return state;
        }
        catch (Exception ex) when (ex is JsonException or IOException or UnauthorizedAccessException)
        {
            Log.Warn("Session file unreadable", ex);
            return null;
        }
    }

    /// <summary>Writes the session atomically, so the watchdog never reads half of it.</summary>
    public static void Save(string path, SessionState state) =>
        AtomicFile.WriteAllText(path, JsonSerializer.Serialize(state, CoreJson.Default.SessionState));
}

/// <summary>
/// Whether to start in safe mode: only the tray icon, no surfaces and no system changes, once
/// Oriel has crashed three times within ten minutes, so a crash loop cannot keep Windows broken.
/// </summary>
public static class SafeStartPolicy
{
    public const int CrashLimit = 3;
    public static readonly TimeSpan Window = TimeSpan.FromMinutes(10);

    /// <summary>
    /// Counts the previous session as a crash, found at <paramref name="nowUtc"/>, when it did not
    /// end cleanly, and keeps the crashes of the last ten minutes. A clean or missing previous
    /// session starts the count afresh.
    /// </summary>
    /// <returns>Whether to start safely, and the crashes to record for the new session.</returns>
    public static (bool SafeMode, List<DateTime> Crashes) Evaluate(SessionState? previous, DateTime nowUtc)
    {
        if (previous is null || previous.CleanExit) return (false, new List<DateTime>());
        var crashes = (previous.RecentCrashes ?? new())
            .Where(at => at <= nowUtc && nowUtc - at < Window)
            .Append(nowUtc)
            .ToList();
        return (crashes.Count >= CrashLimit, crashes);
    }
}
