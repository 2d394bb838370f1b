using System.Text.Json;
using System.Text.Json.Nodes;

namespace Oriel.Core.Settings;

/// <summary>
/// The part of the settings that travels with an Oriel account. The look, the dock's shape, the
/// desktop and the shortcuts go along; what belongs to this PC stays: the account itself, the
/// licence and trial, the pins (they name this PC's programs), the screen's dimming, and whether
/// the first run has happened here.
/// </summary>
public static class SettingsSync
{
    /// <summary>Paths in the settings JSON that never leave this PC nor get overwritten from elsewhere.</summary>
    private static readonly string[][] PerMachine =
    [
        ["account"], ["pro"], ["firstRunCompleted"], ["display"], ["dock", "pinned"],
    ];

    /// <summary>The synced settings as JSON, for the account.</summary>
    public static string Export(OrielSettings settings)
    {
        var json = ToNode(settings);
        foreach (var path in PerMachine) Remove(json, path);
        return json.ToJsonString();
    }

    /// <summary>
    /// Takes the synced settings from <paramref name="json"/> into <paramref name="settings"/>,
    /// keeping this PC's own values and any value the JSON leaves out. Returns whether anything
    /// changed; JSON that cannot be read changes nothing.
    /// </summary>
    public static bool Apply(OrielSettings settings, string json)
    {
        try
        {
            if (JsonNode.Parse(json) is not JsonObject incoming) return false;
            foreach (var path in PerMachine) Remove(incoming, path);

            var before = ToNode(settings);
            var merged = (JsonObject)before.DeepClone();
            Merge(merged, incoming);
            var result = merged.Deserialize(CoreJson.Default.OrielSettings);
            if (result is null) return false;
            result.Normalize();
            // Compared after a round trip, so unknown or out-of-range values count as no change.
            if (JsonNode.DeepEquals(before, ToNode(result))) return false;

            settings.HideWindowsTaskbar = result.HideWindowsTaskbar;
            settings.ShowTopBar = result.ShowTopBar;
            settings.ReplaceTaskView = result.ReplaceTaskView;
            settings.ReplaceAltTab = result.ReplaceAltTab;
            settings.ClipboardHistory = result.ClipboardHistory;
            settings.Appearance = result.Appearance;
            // The pins are this PC's, and the dock's items hold these very objects.
            result.Dock.Pinned = settings.Dock.Pinned;
            settings.Dock = result.Dock;
            settings.Widgets = result.Widgets;
            return true;
        }
        catch (JsonException ex)
        {
            Log.Warn("Synced settings unreadable; nothing changed", ex);
            return false;
        }
    }

    private static JsonObject ToNode(OrielSettings settings) =>
        (JsonObject)JsonSerializer.SerializeToNode(settings, CoreJson.Default.OrielSettings)!;

    private static void Remove(JsonObject json, string[] path)
    {
        for (var i = 0; i < path.Length - 1; i++)
            if (json[path[i]] is JsonObject inner) json = inner;
            else return;
        json.Remove(path[^1]);
    }

    /// <summary>Objects merge member by member; any other value replaces what was there.</summary>
    private static void Merge(JsonObject target, JsonObject source)
    {
        foreach (var (name, value) in source.ToList())
        {
            if (value is JsonObject inner && target[name] is JsonObject existing) Merge(existing, inner);
            else target[name] = value?.DeepClone();
        }
    }
}
