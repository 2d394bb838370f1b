namespace Oriel.Core.Safety;

/// <summary>
/// The names under which Oriel records the settings it changes, so a key is
/// named once and every user of it agrees.
/// </summary>
public static class BackupKeys
{
    /// <summary>
    /// These strings are used as stored backup names, so renaming one would orphan any values
    /// already saved under the old name.
    /// </summary>
    public const string TaskbarAutoHide = "taskbar.autoHide";

    // Appearance.
    public const string AppsUseLightTheme = "appearance.appsUseLightTheme";
    public const string SystemUsesLightTheme = "appearance.systemUsesLightTheme";
    public const string Wallpaper = "appearance.wallpaper";
    public const string WallpaperCopy = "appearance.wallpaperCopy";
    public const string WallpaperStyle = "appearance.wallpaperStyle";
    public const string TileWallpaper = "appearance.tileWallpaper";
    public const string DesktopIconsHidden = "desktop.iconsHidden";
    public const string Accent = "appearance.accent";
    public const string Pointers = "appearance.pointers";
    public const string Sounds = "appearance.sounds";
    // The lock screen.
    public const string LockScreenCopy = "lockscreen.copy";
    public const string LockScreenSpotlight = "lockscreen.spotlight";
    public const string LockScreenTips = "lockscreen.tips";
    /// <summary>
    /// The prefix follows the "appearance." group, even though this entry sits with the lock screen
    /// names.
    /// </summary>
    public const string DesktopWallpapers = "appearance.desktopWallpapers";
}
