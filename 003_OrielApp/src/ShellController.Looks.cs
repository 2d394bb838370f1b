using Oriel.Core.Appearance;
using Oriel.Core.Settings;

namespace Oriel.App;

internal sealed partial class ShellController
{
    /// <summary>One active transition at a time, each taken from the complete settings object.
    /// Later requests await this task instead of racing through shared system state and backups.</summary>
    private Task _appearanceWork = Task.CompletedTask;
    /// <summary>
    /// The last dock shape laid out, so a Change that leaves it alone does not relayout.
    /// </summary>
    private (double IconSize, bool Magnification, double MagnificationScale) _lastDockShape;

    /// <summary>
    /// The parts of the look that are not in the before tuple of Change.
    /// </summary>
    private (OrielTheme, bool, bool, bool, bool, bool) LookKey()
    {
        var a = Settings.Appearance;
        return (a.Theme, a.ThemeAccent, a.BlackPointers, a.OrielSounds, a.LockScreen, a.SkyLife);
    }

    public void Change(Action<OrielSettings> change)
    {
        // Captured before the change so that only real changes rebuild surfaces or reapply the
        // look.
        var before = (Settings.HideWindowsTaskbar, Settings.ShowTopBar,
                      Settings.Appearance.DarkMode, Settings.Appearance.OrielWallpaper,
                      Settings.Appearance.DynamicWallpaper, Settings.Widgets.HideDesktopIcons);
        var look = LookKey();
        change(Settings);
        // Normalised before anything reads the new values.
        Settings.Normalize();
        // Saved with a delay, since sliders call this on every step.
        SaveSettingsSoon();
        // Safe mode and locked-out mode keep the new settings and apply none: no surfaces and no
        // system changes. Start and LeaveSafeMode apply the saved settings.
        if (_safeMode || _lockedOut) return;

        if (before.HideWindowsTaskbar != Settings.HideWindowsTaskbar)
        {
            if (_peeking) EndPeek();
            SetTaskbarHidden(Settings.HideWindowsTaskbar);
        }
        if (before.ShowTopBar != Settings.ShowTopBar) SetTopBarVisible(Settings.ShowTopBar);
        if (_winTab is not null)
        {
            _winTab.Enabled = Settings.ReplaceTaskView;
            // Alt+Tab passes straight through to Windows while something is full screen
            _winTab.AltTabEnabled = Settings.ReplaceAltTab && !_hiddenForFullscreen;
        }
        // The clipboard is watched only while its history is on
        SetClipsListening(Settings.ClipboardHistory);
        foreach (var bar in Bars) bar.SetClipsVisible(Settings.ClipboardHistory);

        bool lookChanged = look != LookKey();
        // The two taskbar and bar fields are taken from before on both sides, so only the last
        // four fields can differ here.
        if (lookChanged || before != (before.HideWindowsTaskbar, before.ShowTopBar,
                       Settings.Appearance.DarkMode, Settings.Appearance.OrielWallpaper,
                       Settings.Appearance.DynamicWallpaper, Settings.Widgets.HideDesktopIcons))
        {
            ApplyAppearance();
            UpdateWidgets();
        }

        var dock = (Settings.Dock.IconSize, Settings.Dock.Magnification, Settings.Dock.MagnificationScale);
        if (dock != _lastDockShape)
        {
            _lastDockShape = dock;
            _dock?.OnSettingsChanged();
            LayoutSurfaces();
        }
        _widgets?.ApplyStyle();
        RefreshWindows();
    }
}
