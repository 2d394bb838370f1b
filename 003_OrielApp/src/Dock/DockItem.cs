using Oriel.Core.Apps;
using Oriel.Core.Settings;
using Oriel.Native.Desktop;
using Oriel.Native.Shell;

namespace Oriel.App.Dock;

/// <summary>The mutable model behind one dock slot.</summary>
internal sealed class DockItem
{
    private string? _exePath;

    private DockItem(DockItemKind kind, string key)
    {
        Kind = kind;
        Key = key;
    }

    public DockItemKind Kind { get; }
    /// <summary>
    /// The key is used for matching slots between layouts, so it must stay stable for the same pin
    /// or running app.
    /// </summary>
    public string Key { get; }               // stable identity across relayouts

    public string Name { get; set; } = "";
    public PinnedApp? Pin { get; set; }

    /// <summary>The running app's taskbar identity, for apps that have no pin.</summary>
    public string? AppId { get; private init; }

    /// <summary>Where the process lives — the pin's, or that of any running window.</summary>
    public string? ExePath => Pin?.ExePath ?? _exePath ?? Windows.FirstOrDefault()?.ExePath;

    /// <summary>Every running window of this app, whether pinned or not.</summary>
    public List<WindowInfo> Windows { get; } = [];

    public bool IsRunning => Windows.Count > 0;
    public bool IsIcon => Kind != DockItemKind.Separator;

    /// <summary>
    /// Launch identity prefers the pin id, then the taskbar id, then the exe path, and is empty if
    /// none is known.
    /// </summary>
    public string LaunchId => Pin?.Id ?? AppId ?? ExePath ?? "";

    public static DockItem ForPin(PinnedApp pin) => new(DockItemKind.App, PinKey(pin)) { Pin = pin, Name = pin.Name };

    public static DockItem ForRunning(WindowInfo window) =>
        new(DockItemKind.App, RunningKey(window)) { AppId = window.AppUserModelId, _exePath = window.ExePath, Name = window.Title };

    public static DockItem Separator(string key) => new(DockItemKind.Separator, key);

    // ── Special slots ──

    public static DockItem ForTrash() => new(DockItemKind.Trash, "trash") { Name = "Recycle Bin" };
    public static DockItem ForStack(string key, string name, string folder) =>
        new(DockItemKind.Stack, key) { Name = name, FolderPath = folder };

    public string? FolderPath { get; private init; }

    /// <summary>Animation state.</summary>
    public double BounceOffset { get; set; }
    public double Scale { get; set; } = 1;
    public double BounceStart { get; set; } = -1;             // <0 = not bouncing
    public double CentreX { get; set; }
    public double Top { get; set; }
    public double SlotWidth { get; set; }

    // ── Realised visuals ──

    public Microsoft.UI.Xaml.Controls.Image? Icon { get; set; }
    public Microsoft.UI.Xaml.Shapes.Ellipse? Dot { get; set; }
    public Microsoft.UI.Xaml.Shapes.Rectangle? Line { get; set; }
    public bool IconRequested { get; set; }

    /// <summary>
    /// Pin ids are lowercased, so pins differing only in case share one key.
    /// </summary>
    public static string PinKey(PinnedApp pin) => "pin:" + pin.Id.ToLowerInvariant();
    public static string RunningKey(WindowInfo window) => "run:" + window.AppKey;

    /// <summary>Where the icon can come from, best first — pins name either a parseable path
    /// or an app id ("Microsoft.WindowsNotepad_8wekyb3d8bbwe!App"), running apps name either.</summary>
    public IReadOnlyList<string> IconSources()
    {
        // Trash and stack slots have a single fixed source; a stack with no folder falls through
        // to the app lookup below.
        if (Kind == DockItemKind.Trash) return ["shell:RecycleBinFolder"];
        if (Kind == DockItemKind.Stack && FolderPath != null) return [FolderPath];
        var sources = new List<string>();
        var identity = Pin?.Id ?? AppId;
        if (!string.IsNullOrEmpty(identity))
            sources.Add(AppIdentity.IsPath(identity) ? identity : ShellItems.AppsFolder(identity));
        var exe = ExePath;
        // The exe is added as a fallback unless it already matches the identity path, ignoring
        // case.
        if (exe != null && !sources.Contains(exe, StringComparer.OrdinalIgnoreCase)) sources.Add(exe);
        return sources;
    }
}
