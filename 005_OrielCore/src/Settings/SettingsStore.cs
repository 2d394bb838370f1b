using System.Text.Json;

namespace Oriel.Core.Settings;

/// <summary>
/// Reads and writes settings.json. A missing or unreadable file gives the defaults, so a bad
/// file can never stop the shell from starting; saving replaces the file whole.
/// </summary>
public sealed class SettingsStore
{
    private readonly string _path;

    public SettingsStore(string path) => _path = path;

    /// <summary>The saved settings, normalised; the defaults when there are none or they cannot be read.</summary>
    public OrielSettings Load()
    {
        OrielSettings? settings = null;
        try
        {
            if (File.Exists(_path))
                settings = JsonSerializer.Deserialize(File.ReadAllText(_path), CoreJson.Default.OrielSettings);
        }
        catch (Exception ex) when (ex is JsonException or IOException or UnauthorizedAccessException)
        {
            Log.Warn("Settings file unreadable; using the defaults", ex);
        }
        settings ??= new OrielSettings();
        settings.Normalize();
        return settings;
    }

    /// <summary>Writes the settings atomically; IO errors reach the caller.</summary>
    public void Save(OrielSettings settings) =>
        AtomicFile.WriteAllText(_path, JsonSerializer.Serialize(settings, CoreJson.Default.OrielSettings));
}
