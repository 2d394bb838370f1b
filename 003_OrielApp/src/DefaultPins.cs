/*
 * Builds the first-run pin list by resolving each fixed candidate AppUserModelID through the
 * AppsFolder shell namespace. It keeps only candidates whose display name resolves, and logs the
 * names kept.
 */
using Oriel.Core;
using Oriel.Core.Settings;
using Oriel.Native.Shell;

namespace Oriel.App;

/// <summary>
/// First-run taskbar pins: a fixed list of common apps, resolved by AppUserModelID through the
/// shell's AppsFolder namespace. An entry that doesn't resolve simply doesn't pin, so the list
/// is best-effort.
/// </summary>
internal static class DefaultPins
{
    /// <summary>
    /// The returned pins follow this entry order, since each kept candidate is appended in turn.
    /// </summary>
    static readonly (string Aumid, string Fallback)[] Candidates =
    {
        ("Microsoft.Windows.Explorer", "File Explorer"),
        ("MSEdge", "Microsoft Edge"),
        ("Chrome", "Google Chrome"),
        ("Microsoft.WindowsTerminal_8wekyb3d8bbwe!App", "Terminal"),
        ("Microsoft.VisualStudioCode", "Visual Studio Code"),
        ("Microsoft.WindowsNotepad_8wekyb3d8bbwe!App", "Notepad"),
        ("Microsoft.WindowsCalculator_8wekyb3d8bbwe!App", "Calculator"),
        ("windows.immersivecontrolpanel_cw5n1h2txyewy!microsoft.windows.immersivecontrolpanel", "Settings"),
    };

    public static List<PinnedApp> Detect()
    {
        var pins = new List<PinnedApp>();
        foreach (var (aumid, fallback) in Candidates)
        {
            var parsing = ShellItems.AppsFolder(aumid);
            var name = ShellItems.DisplayName(parsing);
            // A blank name, or a name equal to the ID itself in any letter case, counts as
            // unresolved, so that candidate is skipped.
            if (string.IsNullOrWhiteSpace(name) || string.Equals(name, aumid, StringComparison.OrdinalIgnoreCase)) continue;
            // Explorer's path is built from the Windows folder plus explorer.exe. Every other
            // candidate asks the shell for its link target.
            var exe = aumid == "Microsoft.Windows.Explorer"
                ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "explorer.exe")
                : ShellItems.LinkTarget(parsing);
            pins.Add(new PinnedApp { Id = aumid, Name = name ?? fallback, ExePath = exe });
        }
        Log.Info("Default pins: " + string.Join(", ", pins.Select(p => p.Name)));
        return pins;
    }
}
