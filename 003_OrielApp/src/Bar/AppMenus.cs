/*
 * Builds the title bar's drop-down menus on demand, one MenuFlyout per title, choosing items from
 * the target window's state at the moment the menu is built. Most items replay a key chord through
 * the runInTarget callback. The others close, zoom or activate windows by handle, open folders,
 * shell locations and a web page through the shell, or call the ShellController. Every click goes
 * through Relay, which postpones the action on the current thread's dispatcher. Build reads each
 * iterator to the end at once, so conditions and window lists reflect when the menu opened, though
 * some actions read the target again when clicked.
 */
using System.Diagnostics;
using Microsoft.UI.Xaml.Controls;
using Oriel.App.Ui;
using Oriel.Core;
using Oriel.Native.Desktop;

namespace Oriel.App.Bar;

/// <summary>The title bar's classic menu flyouts. Most items send the target window its
/// keyboard shortcuts; the others act on the window or open places directly.</summary>
internal sealed class AppMenus
{
    private readonly ShellController _shell;
    /// <summary>
    /// Called each time an item needs the window; it can return null, and File and Go treat null as
    /// the desktop.
    /// </summary>
    private readonly Func<WindowInfo?> _target;
    /// <summary>
    /// Receives every key-sending action built by Keys; the chord itself is sent inside the action
    /// it is given.
    /// </summary>
    private readonly Action<Action> _runInTarget;

    /// <summary>
    /// Build falls back to the Help items for any string not matched here, so a new title also
    /// needs a case in Build's switch.
    /// </summary>
    public static readonly string[] Titles = ["File", "Edit", "View", "Go", "Window", "Help"];

    public AppMenus(ShellController shell, Func<WindowInfo?> target, Action<Action> runInTarget)
    {
        _shell = shell;
        _target = target;
        _runInTarget = runInTarget;
    }

    /// <summary>Builds the flyout for one menu title.</summary>
    public MenuFlyout Build(string title)
    {
        // Lets the flyout draw outside the XAML root's bounds, which a short title bar would
        // otherwise clip.
        var flyout = new MenuFlyout { ShouldConstrainToRootBounds = false };
        IEnumerable<MenuFlyoutItemBase> items = title switch
        {
            "File" => FileItems(),
            "Edit" => EditItems(),
            "View" => ViewItems(),
            "Go" => GoItems(),
            "Window" => WindowItems(),
            _ => HelpItems(),
        };
        foreach (var item in items)
            flyout.Items.Add(item);
        return flyout;
    }

    private bool IsOriel => ShellController.IsOrielWindow(_target());

    /// <summary>
    /// True for a null target or one without an ExePath; a window with a path counts only if its
    /// AppUserModelId names Explorer.
    /// </summary>
    private bool OnDesktop =>
        _target() is { ExePath: not null } window
            ? _target()?.AppUserModelId == "Microsoft.Windows.Explorer"
            : true;

    // --- Menus ---

    private IEnumerable<MenuFlyoutItemBase> FileItems()
    {
        // Three cases, checked in order: an Oriel window, then a null target or one with no
        // ExePath, then any other window.
        if (IsOriel && _target() is { } own)
        {
            yield return Item("Search…", "Ctrl+Space", _shell.ToggleLauncher);
            yield return new MenuFlyoutSeparator();
            // own is captured when the menu is built, so this closes that window even if the
            // target changes before the click.
            yield return Item("Close window", "Esc", () => WindowActions.Close(own.Handle));
        }
        else if (_target() is not { ExePath: not null })
        {
            yield return Item("New File Explorer window", "Win+E", () => Open("explorer.exe"));
            yield return Item("Search…", "Ctrl+Space", _shell.ToggleLauncher);
        }
        else
        {
            // Explorer's and most applications' own shortcuts, which are what those windows run.
            yield return Keys("New window", "Ctrl+N", VK.Control, KeyChord.Letter('N'));
            yield return Keys("New tab", "Ctrl+T", VK.Control, KeyChord.Letter('T'));
            yield return Keys("Open…", "Ctrl+O", VK.Control, KeyChord.Letter('O'));
            yield return new MenuFlyoutSeparator();
            yield return Keys("Save", "Ctrl+S", VK.Control, KeyChord.Letter('S'));
            yield return Keys("Save as…", "Ctrl+Shift+S", VK.Control, VK.Shift, KeyChord.Letter('S'));
            yield return new MenuFlyoutSeparator();
            yield return Keys("Print…", "Ctrl+P", VK.Control, KeyChord.Letter('P'));
            yield return new MenuFlyoutSeparator();
            yield return Keys("Close tab", "Ctrl+W", VK.Control, KeyChord.Letter('W'));
            // Unlike the Oriel case, this reads the target again at click time and does nothing if
            // none is left.
            yield return Item("Close window", "Alt+F4", () =>
            {
                if (_target() is { } window)
                    WindowActions.Close(window.Handle);
            });
        }
    }

    private IEnumerable<MenuFlyoutItemBase> EditItems()
    {
        yield return Keys("Undo", "Ctrl+Z", VK.Control, KeyChord.Letter('Z'));
        yield return Keys("Redo", "Ctrl+Y", VK.Control, KeyChord.Letter('Y'));
        yield return new MenuFlyoutSeparator();
        yield return Keys("Cut", "Ctrl+X", VK.Control, KeyChord.Letter('X'));
        yield return Keys("Copy", "Ctrl+C", VK.Control, KeyChord.Letter('C'));
        yield return Keys("Paste", "Ctrl+V", VK.Control, KeyChord.Letter('V'));
        // Win-key chords use the Windows key plus a letter or symbol, and still go through
        // runInTarget like the Ctrl chords.
        yield return Keys("Clipboard history", "Win+V", VK.LeftWindows, KeyChord.Letter('V'));
        yield return Keys("Select all", "Ctrl+A", VK.Control, KeyChord.Letter('A'));
        yield return new MenuFlyoutSeparator();
        yield return Keys("Find…", "Ctrl+F", VK.Control, KeyChord.Letter('F'));
        yield return Keys("Emoji & symbols", "Win+.", VK.LeftWindows, VK.OemPeriod);
    }

    private IEnumerable<MenuFlyoutItemBase> ViewItems()
    {
        yield return Keys("Zoom in", "Ctrl++", VK.Control, KeyChord.Plus);
        yield return Keys("Zoom out", "Ctrl+−", VK.Control, KeyChord.Minus);
        yield return Keys("Actual size", "Ctrl+0", VK.Control, KeyChord.Zero);
        yield return new MenuFlyoutSeparator();
        yield return Keys("Refresh", "F5", VK.F5);
        yield return Keys("Enter full screen", "F11", KeyChord.F11);
    }

    private IEnumerable<MenuFlyoutItemBase> GoItems()
    {
        // Back and Forward appear only for a window that has an ExePath, is not Explorer and is
        // not an Oriel window.
        if (!OnDesktop && !IsOriel)
        {
            yield return Keys("Back", "Alt+←", KeyChord.Alt, KeyChord.Left);
            yield return Keys("Forward", "Alt+→", KeyChord.Alt, KeyChord.Right);
            yield return new MenuFlyoutSeparator();
        }

        // The profile path is read once when the menu is built; Downloads is formed from it, for
        // example profile plus "\Downloads", rather than asked of Environment.
        string profile = Folder(Environment.SpecialFolder.UserProfile);
        yield return Item("Home", null, () => Open(profile));
        yield return Item("Desktop", null, () => Open(Folder(Environment.SpecialFolder.DesktopDirectory)));
        yield return Item("Documents", null, () => Open(Folder(Environment.SpecialFolder.MyDocuments)));
        yield return Item("Downloads", null, () => Open(Path.Combine(profile, "Downloads")));
        yield return Item("Pictures", null, () => Open(Folder(Environment.SpecialFolder.MyPictures)));
        yield return Item("Music", null, () => Open(Folder(Environment.SpecialFolder.MyMusic)));
        yield return Item("Videos", null, () => Open(Folder(Environment.SpecialFolder.MyVideos)));
        yield return new MenuFlyoutSeparator();
        yield return Item("This PC", null, () => Open("shell:MyComputerFolder"));
        yield return Item("Recycle Bin", null, () => Open("shell:RecycleBinFolder"));
    }

    private IEnumerable<MenuFlyoutItemBase> WindowItems()
    {
        // The window list is a snapshot taken when the menu opens, cut to its first nine entries.
        var windows = new WindowEnumerator().Snapshot().Take(9).ToList();
        // With no windows, a single disabled item is the whole menu.
        if (windows.Count == 0)
        {
            yield return new MenuFlyoutItem { Text = "No open windows", IsEnabled = false };
        }
        else
        {
            yield return Keys("Minimize", "Win+Down", VK.LeftWindows, KeyChord.Down);
            yield return Item("Zoom", null, () =>
            {
                if (_target() is { } window)
                    WindowActions.ToggleZoom(window.Handle);
            });
            yield return new MenuFlyoutSeparator();
            // Sent directly rather than through runInTarget, so the chord does not go through the
            // target callback.
            yield return Item("Show Desktop", "Win+D", () => KeyChord.Send([VK.LeftWindows, KeyChord.Letter('D')]));
            yield return Keys("Switch windows", "Alt+Tab", KeyChord.Alt, KeyChord.Tab);
            // Added only when a target exists, and bound to that window's handle as of build time.
            if (_target() is { } w)
                yield return Item("Close front window", null, () => WindowActions.Close(w.Handle));
            yield return new MenuFlyoutSeparator();
            // Each loop pass has its own h, so every item activates its own window.
            foreach (var h in windows)
                yield return Item(h.Title, null, () => WindowActions.Activate(h.Handle));
        }
    }

    private IEnumerable<MenuFlyoutItemBase> HelpItems()
    {
        yield return Item("Oriel keyboard shortcuts", null, _shell.ShowShortcuts);
        yield return Item("Oriel Pro…", null, _shell.ShowPro);
        yield return new MenuFlyoutSeparator();
        yield return Item("Windows help", null, () => Open("https://support.microsoft.com/windows"));
    }

    // --- Items and their effects ---

    /// <summary>An item that sends the target window a key chord.</summary>
    private MenuFlyoutItem Keys(string text, string? shortcut, params byte[] keys)
        => Item(text, shortcut, () => _runInTarget(() => KeyChord.Send(keys)));

    /// <summary>A menu item with the keyboard shortcut shown and its action run.</summary>
    private static MenuFlyoutItem Item(string text, string? shortcut, Action action)
        => new()
        {
            Text = text,
            KeyboardAcceleratorTextOverride = shortcut ?? "",
            Command = new Relay(action),
        };

    /// <summary>Opens a path, URI or program.</summary>
    private static void Open(string target)
    {
        try
        {
            // Shell execution lets folders, shell: names and web addresses open in their
            // registered handlers. Start can return null when no new process is started, hence the
            // null-conditional Dispose.
            Process.Start(new ProcessStartInfo(target) { UseShellExecute = true })?.Dispose();
        }
        catch (Exception ex)
        {
            // A failed open is logged and swallowed, so a bad path never throws out of a menu
            // click.
            Log.Error("Could not open " + target, ex);
        }
    }

    internal static string Folder(Environment.SpecialFolder folder)
        => Environment.GetFolderPath(folder);

    /// <summary>Runs the item's action once the flyout has closed and focus has settled.</summary>
    private sealed class Relay(Action action) : System.Windows.Input.ICommand
    {
        /// <summary>
        /// CanExecute is always true, so there is never a change to raise and the event keeps no
        /// handlers.
        /// </summary>
        public event EventHandler? CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object? parameter) => true;

        /// <summary>
        /// Uses the dispatcher of the thread running Execute, which is the UI thread when a menu
        /// item invokes it, and passes 90 to Delay.Run along with the action.
        /// </summary>
        public void Execute(object? parameter)
            => Delay.Run(Microsoft.UI.Dispatching.DispatcherQueue.GetForCurrentThread(), 90, action);
    }
}
