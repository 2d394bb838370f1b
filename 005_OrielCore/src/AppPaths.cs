namespace Oriel.Core;

/// <summary>
/// Where Oriel keeps its files: one folder per user under the local app data, so nothing needs
/// administrator rights and nothing roams to another PC.
/// </summary>
public static class AppPaths
{
    /// <summary>%LocalAppData%\Oriel; the app lives apart from its data, in %LocalAppData%\Programs\Oriel.</summary>
    public static string Root { get; } =
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Oriel");

    public static string LogDir => Path.Combine(Root, "logs");

    public static string SettingsFile => Path.Combine(Root, "settings.json");

    /// <summary>The original value of every system setting Oriel has changed and not yet put back.</summary>
    public static string BackupFile => Path.Combine(Root, "backup.json");

    /// <summary>The running session, so the next start and the watchdog can tell a crash from a clean exit.</summary>
    public static string SessionFile => Path.Combine(Root, "session.json");

    /// <summary>How often each launcher entry has been opened.</summary>
    public static string UsageFile => Path.Combine(Root, "usage.json");
}
