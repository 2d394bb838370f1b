using System.Diagnostics;
using Microsoft.UI.Dispatching;
using Oriel.App.Widgets;
using Oriel.Core;
using Oriel.Native.Desktop;
using Oriel.Native.Hosting;
using Oriel.Native.Shell;

namespace Oriel.App;

internal sealed partial class ShellController
{
    private bool _hiddenForFullscreen;
    private nint _fullscreenDisplay; // the screen that went fullscreen, and the only one whose chrome is hidden because of it
    /// <summary>A claimed full screen only hides us when it is really the one in front. Some apps keep
    /// that claim after losing focus, and window changes also recover below.</summary>
    private void OnFullscreenChanged(bool claimed)
    {
        // A claim with some other window in front does not hide anything.
        bool hide = claimed && FullscreenDetector.IsFullscreen(WindowActions.Foreground);
        SetSurfacesHiddenForFullscreen(hide);
    }

    private void SetSurfacesHiddenForFullscreen(bool hide)
    {
        if (_hiddenForFullscreen == hide) return;
        _hiddenForFullscreen = hide;
        // The screen is read from the foreground window at the moment of hiding.
        _fullscreenDisplay = hide ? Displays.ForWindow(WindowActions.Foreground).Handle : 0;
        // Alt+Tab goes to Windows while something is full screen
        if (_winTab is not null) _winTab.AltTabEnabled = Settings.ReplaceAltTab && !hide;
        // Only the dock and bars on the full-screen screen step aside
        _dock?.SetHiddenForFullscreen(hide && (_dockDisplay == 0 || _dockDisplay == _fullscreenDisplay));
        foreach (var bar in Bars) bar.SetHiddenForFullscreen(hide && bar.DisplayHandle == _fullscreenDisplay);
        UpdateWidgets(); // covers clearance and fullscreen changes without waiting for a timer
    }

    private readonly Dictionary<nint, SceneWindow> _scenes = new(); // one live scene per screen
    private void UpdateWidgets()
    {
        // Widgets show only on a bare desktop, with no open windows and nothing full screen.
        bool showing = !_lastWindows.Any(w => !w.IsMinimized) && !_hiddenForFullscreen && !_stopping;
        UpdateScenes();
        _skyLife?.SetActive(Settings.Appearance.SkyLife && Pro.HasPro && !_stopping && !_locked && OpenSkyScreen() is not null);
        if (!showing)
        {
            _clearTimer?.Stop();
            _widgets?.SetVisible(false);
            return;
        }
        if (_clearTimer is null)
        {
            _clearTimer = _ui.CreateTimer();
            _clearTimer.Interval = TimeSpan.FromMilliseconds(450);
            _clearTimer.IsRepeating = false;
            _clearTimer.Tick += (_, _) =>
            {
                // Checked again after 450 ms, since a window may have appeared meanwhile.
                if (_lastWindows.Any(w => !w.IsMinimized) || _hiddenForFullscreen || _stopping) return;
                _widgets?.SetVisible(Settings.Widgets.Enabled);
            };
        }
        if (!_clearTimer.IsRunning) _clearTimer.Start();
    }

    private DispatcherQueueTimer? _clearTimer;

    /// <summary>The windows that belong to the same app as this one; none for Oriel's own windows.</summary>
    public IEnumerable<WindowInfo> WindowsOf(WindowInfo? window)
    {
        // Windows are matched by app from the last refresh.
        if (window?.ExePath is not null && !IsOrielWindow(window))
            return _lastWindows.Where(w => w.AppKey == window.AppKey);
        return Array.Empty<WindowInfo>();
    }

    /// <summary>Our own windows are told apart by what they name themselves to the shell.</summary>
    public const string OrielWindowId = "Zenrolor.Oriel.Window";

    public static bool IsOrielWindow(WindowInfo? window) => window?.AppUserModelId == OrielWindowId;

    /// <summary>Tells the bars that one of Oriel's own windows is in front.</summary>
    public void OrielWindowInFront(nint hwnd, string name)
    {
        var identity = new WindowInfo(hwnd, name, (uint)Environment.ProcessId, Environment.ProcessPath, OrielWindowId, false);
        foreach (var bar in Bars) bar.ShowActiveApp(identity, name);
    }

    public void OpenUri(string uri) => ShellWorker.Run(() =>
    {
        try { Process.Start(new ProcessStartInfo(uri) { UseShellExecute = true })?.Dispose(); }
        catch (Exception ex) { Log.Error($"Could not open {uri}", ex); }
        return true;
    });

    private static void CopyToClipboard(string text)
    {
        var data = new Windows.ApplicationModel.DataTransfer.DataPackage();
        data.SetText(text);
        Windows.ApplicationModel.DataTransfer.Clipboard.SetContent(data);
        Windows.ApplicationModel.DataTransfer.Clipboard.Flush();
    }

    /// <summary>Slider drags must not hammer the disk; the file is written at
    /// most 600 ms after the last change, and the exit path saves once more.</summary>
    private void SaveSettingsSoon()
    {
        if (_saveTimer is null)
        {
            _saveTimer = _ui.CreateTimer();
            _saveTimer.Interval = TimeSpan.FromMilliseconds(600);
            _saveTimer.IsRepeating = false;
            _saveTimer.Tick += (_, _) => SaveSettings();
        }
        // Each change restarts the 600 ms wait.
        _saveTimer.Stop();
        _saveTimer.Start();
    }
}
