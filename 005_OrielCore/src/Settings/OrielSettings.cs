using Oriel.Core.Appearance;
using Oriel.Core.Display;

namespace Oriel.Core.Settings;

/// <summary>
/// Everything Oriel remembers between runs, saved as settings.json by <see cref="SettingsStore"/>.
/// A fresh object holds the defaults, and any value a file leaves out keeps its default.
/// </summary>
public sealed class OrielSettings
{
    /// <summary>The dock and top bar take the place of the Windows taskbar, which returns whenever Oriel quits.</summary>
    public bool HideWindowsTaskbar { get; set; } = true;
    public bool ShowTopBar { get; set; } = true;
    /// <summary>Win+Tab (and the three-finger swipe up) opens Oriel's Overview instead of Task View.</summary>
    public bool ReplaceTaskView { get; set; } = true;
    /// <summary>Holding Alt and pressing Tab shows Oriel's app switcher.</summary>
    public bool ReplaceAltTab { get; set; } = true;
    /// <summary>Clips: what you copy is kept in memory, never saved.</summary>
    public bool ClipboardHistory { get; set; } = true;
    /// <summary>Set once the default pins have been detected, so they are never detected again.</summary>
    public bool FirstRunCompleted { get; set; }

    public AppearanceSettings Appearance { get; set; } = new();
    public DockSettings Dock { get; set; } = new();
    public WidgetSettings Widgets { get; set; } = new();
    public DisplaySettings Display { get; set; } = new();
    public AccountSettings Account { get; set; } = new();
    public ProSettings Pro { get; set; } = new();

    /// <summary>
    /// Brings every value into the range the shell can use: a section a file left null gets its
    /// defaults, numbers are clamped to what the settings offer, and an unknown choice falls back
    /// to the default. Run after loading and after every change.
    /// </summary>
    public void Normalize()
    {
        Appearance ??= new();
        Dock ??= new();
        Widgets ??= new();
        Display ??= new();
        Account ??= new();
        Pro ??= new();

        if (!Enum.IsDefined(Appearance.Theme)) Appearance.Theme = default;

        // The ranges of the icon size and magnification sliders in Settings.
        Dock.IconSize = double.IsFinite(Dock.IconSize) ? Math.Clamp(Dock.IconSize, 32, 64) : new DockSettings().IconSize;
        Dock.MagnificationScale = double.IsFinite(Dock.MagnificationScale)
            ? Math.Clamp(Dock.MagnificationScale, 1.2, 2.0) : new DockSettings().MagnificationScale;
        // A pin without an id can be neither matched nor started.
        Dock.Pinned ??= new();
        Dock.Pinned.RemoveAll(p => p is null || string.IsNullOrEmpty(p.Id));

        if (!Enum.IsDefined(Widgets.ClockPlace)) Widgets.ClockPlace = default;
        if (!Enum.IsDefined(Widgets.ClockSize)) Widgets.ClockSize = ClockSize.Medium;
        if (!Enum.IsDefined(Widgets.HotCorner)) Widgets.HotCorner = HotCornerAction.Off;
        if (!Enum.IsDefined(Widgets.HotCornerPlace)) Widgets.HotCornerPlace = default;
        // Zero turns rest mode off; nothing below it means anything.
        Widgets.RestAfterMinutes = Math.Max(0, Widgets.RestAfterMinutes);

        Display.Dim = double.IsFinite(Display.Dim) ? Math.Clamp(Display.Dim, 0, BrightnessModel.MaxDim) : 0;
    }
}

/// <summary>Oriel's look, and how far it reaches into Windows' own.</summary>
public sealed class AppearanceSettings
{
    public OrielTheme Theme { get; set; } = OrielTheme.LivingSky;
    public bool DarkMode { get; set; }
    /// <summary>The scene is the desktop wallpaper; off keeps your own.</summary>
    public bool OrielWallpaper { get; set; } = true;
    /// <summary>Living sky (Pro): the wallpaper follows the time of day.</summary>
    public bool DynamicWallpaper { get; set; } = true;
    /// <summary>Scene of the day (Pro): a different scene each morning.</summary>
    public bool SceneOfTheDay { get; set; }
    /// <summary>Live scenes (Pro): birds, shooting stars and the like over a clear desktop.</summary>
    public bool SkyLife { get; set; } = true;
    /// <summary>Title bars and borders take the scene's colour.</summary>
    public bool ThemeAccent { get; set; } = true;
    public bool BlackPointers { get; set; }
    public bool OrielSounds { get; set; } = true;
    /// <summary>The lock screen shows the same scene.</summary>
    public bool LockScreen { get; set; }
}

/// <summary>The dock's size, its magnification and what it holds.</summary>
public sealed class DockSettings
{
    /// <summary>Resting icon size in DIPs.</summary>
    public double IconSize { get; set; } = 48;
    public bool Magnification { get; set; } = true;
    /// <summary>How large the icon under the pointer grows, as a multiple of <see cref="IconSize"/>.</summary>
    public double MagnificationScale { get; set; } = 1.6;
    /// <summary>Clicking the app already in front minimises it, as the Windows taskbar does.</summary>
    public bool ClickActiveAppToMinimize { get; set; } = true;
    public bool ShowTrash { get; set; } = true;
    /// <summary>The pinned apps in dock order; detected once at first run, then the user's own.</summary>
    public List<PinnedApp> Pinned { get; set; } = new();
}

/// <summary>One app pinned to the dock.</summary>
public sealed class PinnedApp
{
    /// <summary>The AppUserModelID, or the executable's path for an app that has none.</summary>
    public string Id { get; set; } = "";
    public string Name { get; set; } = "";
    /// <summary>Where the program lives, for matching its windows and starting it when the id cannot.</summary>
    public string? ExePath { get; set; }
}

/// <summary>The desktop: the clock, a tidy desktop, rest and welcome back, and the hot corner.</summary>
public sealed class WidgetSettings
{
    /// <summary>The clock printed on a clear desktop.</summary>
    public bool Enabled { get; set; } = true;
    public ClockPlace ClockPlace { get; set; } = ClockPlace.TopRight;
    public ClockSize ClockSize { get; set; } = ClockSize.Medium;
    public bool HideDesktopIcons { get; set; }
    /// <summary>Downloads (and Desktop, while its icons are hidden) fan out from the dock.</summary>
    public bool Stacks { get; set; } = true;
    /// <summary>Idle minutes before rest mode; zero is off.</summary>
    public int RestAfterMinutes { get; set; } = 5;
    /// <summary>A greeting after you unlock.</summary>
    public bool WelcomeBack { get; set; } = true;
    public HotCornerAction HotCorner { get; set; } = HotCornerAction.Overview;
    public HotCornerPlace HotCornerPlace { get; set; } = HotCornerPlace.BottomLeft;
}

/// <summary>The screen, as this PC's hardware has it.</summary>
public sealed class DisplaySettings
{
    /// <summary>The software veil below the backlight's floor, 0 to <see cref="BrightnessModel.MaxDim"/>.</summary>
    public double Dim { get; set; }
}

/// <summary>The Oriel account this PC is signed in to; the token itself is kept apart, in the token vault.</summary>
public sealed class AccountSettings
{
    public string? Email { get; set; }
    public string? Name { get; set; }
    /// <summary>Whether settings travel with the account; the licence always does.</summary>
    public bool SyncSettings { get; set; } = true;
    /// <summary>When settings last matched the account's copy, or null when this PC has never synced.</summary>
    public DateTime? SyncedAtUtc { get; set; }
}

/// <summary>Oriel Pro on this PC: the licence key and the trial.</summary>
public sealed class ProSettings
{
    /// <summary>The key as entered, whitespace removed; see <see cref="Licensing.LicenseKeys"/>.</summary>
    public string? LicenseKey { get; set; }
    /// <summary>The earliest start of the trial known on this PC.</summary>
    public DateTime? TrialStartedUtc { get; set; }
    /// <summary>The trial-ended notice shows once.</summary>
    public bool TrialEndNoticeShown { get; set; }
}
