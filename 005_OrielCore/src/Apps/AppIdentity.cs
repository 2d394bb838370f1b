using Oriel.Core.Settings;

namespace Oriel.Core.Apps;

/// <summary>
/// Decides whether a running window is one of the apps you pinned to the
/// taskbar. A window reports an AppUserModelID, an executable path, or both.
/// </summary>
public static class AppIdentity
{
    /// <summary>
    /// The identity given to File Explorer windows that report no
    /// AppUserModelID, only the path of explorer.exe.
    /// </summary>
    public const string ExplorerAumid = "Microsoft.Windows.Explorer";

    /// <summary>
    /// The AppUserModelID when there is one; otherwise <see cref="ExplorerAumid"/>
    /// for a window running from explorer.exe, and null for anything else.
    /// </summary>
    public static string? NormalizeAumid(string? aumid, string? exePath)
    {
        if (!string.IsNullOrEmpty(aumid)) return aumid;
        // The check needs the leading backslash, so a path like "myexplorer.exe" does not match.
        return exePath is not null && exePath.EndsWith(@"\explorer.exe", StringComparison.OrdinalIgnoreCase)
            ? ExplorerAumid
            : null;
    }

    /// <summary>A lower-case key for a window's identity, falling back to its path.</summary>
    public static string Key(string? aumid, string? exePath) => (aumid ?? exePath ?? "unknown").ToLowerInvariant();

    /// <summary>
    /// Whether a running window's identity belongs to this pin. With an
    /// AppUserModelID, checked in order: the pin matches it exactly; or it
    /// extends the pin's id by a dotted suffix and holds no <c>_crx_</c>; or
    /// the pin is a path and the window runs from it. Without one, the
    /// window's path is compared with the pin's id and its recorded path.
    /// </summary>
    public static bool Matches(PinnedApp pin, string? aumid, string? exePath)
    {
        if (!string.IsNullOrEmpty(aumid))
        {
            if (Same(pin.Id, aumid)) return true;
            // The dot stops a pin of "Foo" from matching "FooBar"; ids holding "_crx_" never match
            // through a suffix alone.
            if (aumid.StartsWith(pin.Id + ".", StringComparison.OrdinalIgnoreCase)
                && !aumid.Contains("_crx_", StringComparison.OrdinalIgnoreCase)) return true;
            // With an AppUserModelID present, the pin's recorded path is not consulted.
            return IsPath(pin.Id) && Same(pin.Id, exePath);
        }
        return Same(pin.Id, exePath) || Same(pin.ExePath, exePath);
    }

    public static bool IsPath(string id) => id.Contains('\\') || id.Contains('/');

    /// <summary>
    /// Empty or null on either side never matches, so two unknown identities are never counted as
    /// the same.
    /// </summary>
    private static bool Same(string? a, string? b) =>
        !string.IsNullOrEmpty(a) && !string.IsNullOrEmpty(b)
        && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
}
