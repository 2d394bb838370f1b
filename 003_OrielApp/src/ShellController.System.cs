using Microsoft.UI.Dispatching;
using Oriel.App.Bar;
using Oriel.App.Dock;
using Oriel.App.Display;
using Oriel.App.Launcher;
using Oriel.App.Ui;
using Oriel.App.Widgets;
using Oriel.Core;
using Oriel.Core.Appearance;
using Oriel.Core.Display;
using Oriel.Core.Launcher;
using Oriel.Native.Desktop;
using Oriel.Native.Hosting;
using Oriel.Native.Platform;

namespace Oriel.App;

internal sealed partial class ShellController
{
    private const uint EventSystemForeground = 0x0003;
    private const uint EventObjectDestroy = 0x8001;
    private const uint EventObjectShow = 0x8002;
    private const uint EventObjectHide = 0x8003;
    private const uint EventObjectUncloaked = 0x8018;
    private const int VkLeftButton = 0x01;
    private const long DockFollowMs = 280;
    private const double BarHeightDips = 30;

    private DispatcherQueueTimer? _wallpaperTimer;
    private int _accountTicks;
    private bool _surfacesStarted;
    private nint _dockDisplay;
    private nint _dockEdgeDisplay;

    private void ApplyAppearance()
    {
        var look = Settings.Appearance;
        var plan = new LookPlan(look.DarkMode, look.OrielWallpaper, look.Theme,
            CurrentSky, Settings.Widgets.HideDesktopIcons, look.ThemeAccent, look.BlackPointers,
            look.OrielSounds, look.LockScreen);
        // The plan is captured now, so each queued run applies the settings as they were when it
        // was queued; the lock orders the chain.
        lock (_backup) _appearanceWork = _appearanceWork.ContinueWith(
            _ => ApplyAppearanceCore(plan), TaskScheduler.Default);
        // Once the look is applied, the frost and scenes follow on the UI thread.
        _appearanceWork.ContinueWith(_ => _ui.TryEnqueue(() =>
        {
            Oriel.App.Display.Frost.UpdateAsync();
            UpdateScenes();
        }), TaskScheduler.Default);
    }

    /// <summary>The sky for the live scenes: some themes always have the same one.</summary>
    private WallpaperVariant SceneSky => Settings.Appearance.Theme switch
    {
        OrielTheme.Aurora => WallpaperVariant.Night,
        OrielTheme.Ocean or OrielTheme.Dunes => WallpaperVariant.Day,
        _ => CurrentSky,
    };

    /// <summary>The sky for the wallpaper: the time of day when it follows the day, the day sky otherwise.</summary>
    private WallpaperVariant CurrentSky =>
        !Settings.Appearance.DynamicWallpaper || !Pro.HasPro
            ? WallpaperVariant.Day
            : WallpaperSchedule.For(TimeOnly.FromDateTime(DateTime.Now));

    private static string SoundsFolder => Path.Combine(AppPaths.Root, "sounds");

    /// <summary>Runs off the UI thread: it reads files and takes backup snapshots.</summary>
    private void ApplyAppearanceCore(LookPlan plan)
    {
        // Each part is tried on its own so that one failure does not stop the rest.
        Try(() => { if (plan.Dark) AppearanceController.ApplyDarkMode(_backup); else AppearanceController.RestoreDarkMode(_backup); }, "apply dark mode");
        string? wallpaper = null;
        Try(() =>
        {
            if (!plan.OrielWallpaper) { AppearanceController.RestoreWallpaper(_backup); return; }
            string file = Themes.WallpaperFile(plan.Theme, plan.Sky);
            string source = Path.Combine(AppContext.BaseDirectory, "Assets", "Wallpapers", file);
            string copy = Path.Combine(AppPaths.Root, "wallpaper", file);
            Directory.CreateDirectory(Path.GetDirectoryName(copy)!);
            // The copy is refreshed when the shipped file is newer.
            if (!File.Exists(copy) || File.GetLastWriteTimeUtc(source) > File.GetLastWriteTimeUtc(copy)) File.Copy(source, copy, overwrite: true);
            AppearanceController.ApplyWallpaper(_backup, copy, Path.Combine(AppPaths.Root, "backup"));
            wallpaper = copy;
        }, "apply wallpaper");
        Try(() => { if (plan.HideIcons) DesktopIcons.SetHidden(true, _backup); else DesktopIcons.Restore(_backup); }, "apply desktop icons");
        Try(() => { if (plan.Accent) PersonalizationController.ApplyAccent(_backup, Themes.Get(plan.Theme).Accent); else PersonalizationController.RestoreAccent(_backup); }, "apply accent colour");
        Try(() => { if (plan.Pointers) PersonalizationController.ApplyBlackPointers(_backup); else PersonalizationController.RestorePointers(_backup); }, "apply pointers");
        Try(() =>
        {
            if (!plan.Sounds) { PersonalizationController.RestoreSounds(_backup); return; }
            WriteSounds(); PersonalizationController.ApplySounds(_backup, SoundsFolder);
        }, "apply sounds");
        Try(() =>
        {
            // The lock screen uses the wallpaper just applied; with none, the lock screen is
            // restored.
            if (plan.LockScreen && wallpaper is not null)
            {
                LockScreenController.Apply(_backup, wallpaper, Path.Combine(AppPaths.Root, "backup"));
                LockScreenController.QuietTips(_backup);
            }
            else LockScreenController.Restore(_backup);
        }, "apply lock screen");
    }

    /// <summary>Writes Oriel's sounds once. A version marker shows that they are in place.</summary>
    private static void WriteSounds()
    {
        string folder = SoundsFolder;
        string marker = Path.Combine(folder, "v2");
        // Every file must exist besides the marker; the marker is written last so that an
        // interrupted write is redone.
        if (File.Exists(marker) && SoundSet.Files.All(f => File.Exists(Path.Combine(folder, f)))) return;
        Directory.CreateDirectory(folder);
        foreach (string f in SoundSet.Files) File.WriteAllBytes(Path.Combine(folder, f), SoundSet.Make(f));
        File.WriteAllText(marker, "");
    }

    /// <summary>Oriel's own sound for a volume change: one pop per press at most.</summary>
    private double _lastPop;
    private void VolumePop()
    {
        if (!Settings.Appearance.OrielSounds) return;
        long now = Environment.TickCount64;
        // At most one pop per 140 ms.
        if (now - _lastPop < 140) return;
        _lastPop = now;
        string file = Path.Combine(SoundsFolder, "oriel-pop.wav");
        if (File.Exists(file)) PersonalizationController.Play(file);
    }

    public void RestoreOriginalLook()
    {
        Settings.Appearance.DarkMode = false;
        Settings.Appearance.OrielWallpaper = false;
        Settings.Appearance.ThemeAccent = false;
        Settings.Appearance.BlackPointers = false;
        Settings.Appearance.OrielSounds = false;
        Settings.Appearance.LockScreen = false;
        Settings.Widgets.HideDesktopIcons = false;
        SaveSettings();
        ApplyAppearance();
        RefreshWindows();
        _settingsWindow?.Refresh();
    }

    private DispatcherQueueTimer? _saveTimer;

    private void StartSurfaces()
    {
        if (_surfacesStarted) return;
        _surfacesStarted = true;

        if (!Settings.FirstRunCompleted)
        {
            // Detected only on the first run, so the user's later changes to pins are kept.
            Settings.Dock.Pinned = DefaultPins.Detect(); // only at first launch, never again
            Settings.FirstRunCompleted = true;
            SaveSettings();
        }
        _refreshTimer = _ui.CreateTimer();
        // Refresh runs once, 80 ms after the first window event, which coalesces bursts.
        _refreshTimer.Interval = TimeSpan.FromMilliseconds(80);
        _refreshTimer.IsRepeating = false;
        _refreshTimer.Tick += (_, _) => RefreshWindows();
        _layoutTimer = _ui.CreateTimer();
        // Layout runs 150 ms after the last request; ScheduleLayout restarts the timer.
        _layoutTimer.Interval = TimeSpan.FromMilliseconds(150);
        _layoutTimer.IsRepeating = false;
        _layoutTimer.Tick += (_, _) => LayoutSurfaces();
        _tracker = new WindowTracker();
        _tracker.WindowChanged += OnWindowChanged;
        _tracker.Start();
        _dockAppBar = new AppBar(_host.Handle);
        // The dock's space is reserved by the main host window.
        _dockAppBar.Register();

        if (Settings.HideWindowsTaskbar) SetTaskbarHidden(true);

        _brightness = new BrightnessService(
            readSavedDim: () => Settings.Display.Dim,
            saveDim: dim => { Settings.Display.Dim = dim; SaveSettingsSoon(); },
            false, () => Pro.HasPro);
        _brightness.RefreshAsync(); // reads the panel backlight off the UI thread and restores the saved veil

        _dock = new DockWindow(this);
        if (Settings.ShowTopBar) CreateTopBar();
        _widgets = new DesktopWidgetsWindow(() => Settings.Widgets);
        StartHotCorner();
        _winTab = new WinTabHook { Enabled = Settings.ReplaceTaskView };
        // The hook events arrive off the UI thread, so each is dispatched.
        _winTab.Pressed += () => _ui.TryEnqueue(ShowOverview);
        _winTab.AltTabEnabled = Settings.ReplaceAltTab;
        _winTab.SwitchNext += back => _ui.TryEnqueue(() => OnSwitchNext(back));
        _winTab.SwitchStep += by => _ui.TryEnqueue(() => _switcher?.Step(by));
        _winTab.SwitchCommit += () => _ui.TryEnqueue(() => FinishSwitch(cancelled: false));
        _winTab.SwitchCancel += () => _ui.TryEnqueue(() => FinishSwitch(cancelled: true));
        _winTab.DesktopNumber += n => _ui.TryEnqueue(() => VirtualDesktops.GoTo(n));
        _winTab.MoveWindowToDesktop += n => _ui.TryEnqueue(() => MoveFrontWindowToDesktop(n));
        _winTab.Start();
        // Once the desktop has been probed, Oriel's wallpaper is applied again
        DesktopControl.ProbeAsync().ContinueWith(_ => _ui.TryEnqueue(() =>
        { if (Settings.Appearance.OrielWallpaper) ApplyAppearance(); }), TaskScheduler.Default);
        // Prepare the panels in the background so they open quickly the first time
        Delay.Run(_ui, 4000, Prewarm);
        _skyLife = new SkyLifeController(_ui, () => SceneSky, OpenSkyScreen);
        _search = new LauncherSearch(new UsageStore(AppPaths.UsageFile), CopyToClipboard,
            emptyRecycleBin: EmptyRecycleBin);
        _search.RefreshAppsAsync();
        _wallpaperTimer = _ui.CreateTimer();
        _wallpaperTimer.Interval = TimeSpan.FromMinutes(5); // often enough to follow the sky through the day
        _wallpaperTimer.Tick += (_, _) =>
        {
            var look = Settings.Appearance;
            if (look is { OrielWallpaper: true, DynamicWallpaper: true }) ApplyAppearance();
            CheckTrial();
            if (_lastPro != Pro.HasPro) ApplyProFeatures();
            ApplySceneOfTheDay();
            // The account syncs once an hour
            _accountTicks++;
            // Twelve ticks of five minutes make one hour.
            if (_accountTicks % 12 == 0 && Account?.SignedIn == true) Account.SyncAsync(firstSignIn: false);
        };
        _wallpaperTimer.Start();
        ApplySceneOfTheDay();
        _idleTimer = _ui.CreateTimer();
        _idleTimer.Interval = TimeSpan.FromSeconds(5);
        _idleTimer.Tick += (_, _) => CheckRestAsync();
        _idleTimer.Start();

        // Layout comes before the windows are shown so that they appear in place.
        LayoutSurfaces();
        RefreshWindows();

        _dock.ShowWithoutFocus();
        _topBar?.ShowWithoutFocus();
        var foreground = _windows.Describe(WindowActions.Foreground);
        foreach (var bar in Bars) bar.ShowActiveApp(foreground, identity: null);
    }

    /// <summary>Creates the top bar and its appbar window. An appbar belongs to the window that registered
    /// it, so the top bar has a message window of its own.</summary>
    private void CreateTopBar()
    {
        _barHost ??= new MessageWindow(BarHostClass) { Handler = OnHostMessage };
        _barAppBar ??= new AppBar(_barHost.Handle);
        // Its own handle, because a window can register only one appbar.
        _barAppBar.Register();
        _topBar = new TopBarWindow(this, _brightness);
    }

    private void SetTopBarVisible(bool visible)
    {
        if (visible && _topBar is null)
        {
            CreateTopBar();
            // Layout must come before the bar is shown so that it shows in place.
            LayoutSurfaces(); // ends with UpdateScenes(), which sees the new bar
            _topBar.ShowWithoutFocus();
            _topBar.ShowActiveApp(_windows.Describe(WindowActions.Foreground), identity: null);
        }
        else if (!visible && _topBar is not null)
        {
            _barAppBar?.Unregister();
            _topBar.Close();
            _topBar = null;
            // Side bars exist only alongside the primary bar.
            RemoveSideBars(_ => true);
        }
    }

    /// <summary>Bring the bars and scenes in step with the screens when one is added or taken away, and do nothing when the
    /// screens are unchanged. Called on every layout pass.</summary>
    private void SyncScreens()
    {
        var screens = Displays.All();
        // screens[0] is taken as the primary screen.
        var primary = screens[0].Handle;
        // A dock whose screen has gone falls back to the primary screen.
        if (_dockDisplay == 0 || screens.All(d => d.Handle != _dockDisplay)) _dockDisplay = primary;

        // The bars that stay belong to screens that still exist
        RemoveSideBars(b => b.Display == primary || screens.All(d => d.Handle != b.Display));

        if (_topBar is not null)
            foreach (var display in screens.Skip(1))
            {
                if (_sideBars.Any(b => b.Display == display.Handle)) continue;
                try
                {
                    // Its own window, for the reason given above
                    var host = new MessageWindow($"{BarHostClass}.{_sideBars.Count + 2}.{Environment.TickCount64 % 100000}") { Handler = OnHostMessage };
                    var space = new AppBar(host.Handle);
                    space.Register();
                    var bar = new TopBarWindow(this, _brightness);
                    _sideBars.Add(new SideBar(display.Handle, bar, space, host));
                    Log.Info($"Top bar added for the screen at {display.Bounds}");
                }
                catch (Exception ex) { Log.Error("Could not add a top bar for another screen", ex); }
            }

        // A scene for a screen that has been unplugged is closed
        foreach (var gone in _scenes.Keys.Where(k => screens.All(d => d.Handle != k)).ToList())
        { Try(() => _scenes[gone].Close(), "close a scene"); _scenes.Remove(gone); }
    }

    private void RemoveSideBars(Func<SideBar, bool> which)
    {
        foreach (var gone in _sideBars.Where(which).ToList())
        {
            Try(() => { gone.Space.Dispose(); gone.Bar.Close(); gone.Host.Dispose(); }, "remove a screen's bar");
            _sideBars.Remove(gone);
        }
    }

    /// <summary>Moves the dock to whatever screen the pointer has been at the bottom edge of for a moment, so it is always
    /// where you are working. A pause rather than an instant switch, and held back while the left mouse button is down.</summary>
    private long _dockEdgeSince = -1;
    private void FollowPointerWithDock(int x, int y)
    {
        // With one screen there is nowhere to move the dock.
        if (_dock is null || _hiddenForFullscreen || (_sideBars.Count == 0 && Displays.All().Count < 2)) { _dockEdgeSince = -1; return; }
        var display = Displays.At(x, y);
        // Only the bottom 2 pixels count, and a held left button stops it, for example while
        // dragging.
        if (display.Handle == _dockDisplay || y < display.Bounds.Bottom - 2 || WinTabHook.KeyDown(VkLeftButton))
        { _dockEdgeSince = -1; return; }
        // Arrival on a new screen starts the clock; the dock moves after 280 ms there.
        if (_dockEdgeDisplay != display.Handle || _dockEdgeSince < 0) { _dockEdgeDisplay = display.Handle; _dockEdgeSince = Environment.TickCount64; return; }
        if (Environment.TickCount64 - _dockEdgeSince < DockFollowMs) return;
        _dockEdgeSince = -1;
        _dockDisplay = display.Handle;
        Log.Info($"Dock moved to the screen at {display.Bounds}");
        LayoutSurfaces();
    }

    /// <summary>Keeps each screen's scene in step with the screens, the wallpaper and the theme: one behind every
    /// uncovered screen while it is chosen, and none shown otherwise.</summary>
    private void UpdateScenes()
    {
        if (_stopping || !_surfacesStarted) return;
        bool wanted = Settings.Appearance.SkyLife && Pro.HasPro && Settings.Appearance.OrielWallpaper
            && Settings.Appearance.Theme != OrielTheme.LivingSky && !_locked;
        foreach (var display in Displays.All())
        {
            // visible is true when a scene should show, that is wanted and the screen is not
            // covered.
            bool visible = wanted && !ScreenCovered(display.Handle);
            if (!_scenes.TryGetValue(display.Handle, out var scene))
            {
                // A scene window is only created when it will be shown.
                if (!visible) continue;
                _scenes[display.Handle] = scene = new SceneWindow(display);
            }
            scene.SetTheme(Settings.Appearance.Theme, display);
            scene.SetVisible(visible);
            scene.KeepAtBottom();
        }
    }

    /// <summary>Whether something is using this screen: a full-screen window or a maximised one.</summary>
    private bool ScreenCovered(nint display)
    {
        if (_hiddenForFullscreen && _fullscreenDisplay == display) return true;
        foreach (var w in _lastWindows)
            if (!w.IsMinimized && WindowActions.IsMaximized(w.Handle)
                && Displays.ForWindow(w.Handle).Handle == display) return true;
        return false;
    }

    /// <summary>A screen for birds and shooting stars: one with nothing maximised on it, most often the first.</summary>
    private DisplayInfo? OpenSkyScreen()
    {
        var open = Displays.All().Where(d => !ScreenCovered(d.Handle)).ToList();
        if (open.Count == 0) return null;
        // The first open screen 60% of the time, otherwise a random open one.
        return Random.Shared.NextDouble() < 0.6 ? open[0] : open[Random.Shared.Next(open.Count)];
    }

    /// <summary>Moves the window in front to another desktop and then asks Windows to show it there.</summary>
    private async void MoveFrontWindowToDesktop(int target)
    {
        var front = WindowActions.Foreground;
        var window = _windows.Describe(front);
        if (window?.ExePath is null) front = _lastAppWindow; // Task View and our own windows don't move desks
        if (front == 0 || !WindowActions.Exists(front)) return;
        var (desktops, current) = VirtualDesktops.Read();
        // -2 means the next desk and -1 the previous one; any other value is a desk index.
        var index = target switch { -2 => current + 1, -1 => current - 1, _ => target };
        // Moving left from the first desk stops; moving right past the last makes a new desk.
        if (index == current || (index < 0 && target != -2)) return; // the ends don't wrap
        // -1 asks for a new desk at the end.
        if (index >= desktops.Count) index = -1;
        if (!await VirtualDesktops.MoveWindow(front, index)) return;
        // A new desk is the last one, so it is found by counting again after the move.
        await VirtualDesktops.GoTo(index < 0 ? VirtualDesktops.Read().Desktops.Count - 1 : index);
        // Waits 420 ms so the desk switch finishes before the window is brought forward.
        Delay.Run(_ui, 420, () => { if (WindowActions.Exists(front)) WindowActions.Activate(front); });
    }

    private List<WindowInfo> _lastWindows = new();
    private void RefreshWindows()
    {
        if (_dock is null || _stopping) return;
        try
        {
            var windows = _windows.Snapshot();
            // The cached list also serves widgets, scenes and WindowsOf until the next refresh.
            _lastWindows = windows;
            _dock.Update(windows);
            UpdateWidgets();
            CheckDesktopSwitch();
        }
        catch (Exception ex) { Log.Error("Window refresh failed", ex); }
    }

    private string? _desktopId;
    /// <summary>On a switch of virtual desktop, Oriel's wallpaper is applied again and the desktop is named.</summary>
    private void CheckDesktopSwitch()
    {
        string id = VirtualDesktops.CurrentId();
        // The first call only records the current desk.
        if (_desktopId is null) { _desktopId = id; return; }
        if (id == _desktopId) return;
        _desktopId = id;
        if (Settings.Appearance.OrielWallpaper) ApplyAppearance();
        var (desktops, current) = VirtualDesktops.Read();
        // No label while the overview is open
        if (desktops.Count > 1 && !OverviewOpen)
            ShowHud(HudKind.Desktop, 0, $"{desktops[current].Name}  ·  {current + 1} of {desktops.Count}");
    }

    // ---------- surfaces ----------

    private void ScheduleRefresh()
    {
        var timer = _refreshTimer;
        // Already running means a refresh is already due.
        if (timer is not null && !timer.IsRunning) _refreshTimer!.Start();
    }

    private void ScheduleLayout()
    {
        _layoutTimer?.Stop();
        _layoutTimer?.Start();
    }

    private void LayoutSurfaces()
    {
        if (_stopping) return;
        SyncScreens();
        var display = Displays.Primary();
        if (_topBar is not null && _barAppBar is not null)
        {
            // 30 DIPs at 150% is ceiling(45), that is 45 pixels.
            int height = (int)Math.Ceiling(BarHeightDips * display.Scale);
            _topBar.PlaceAt(_barAppBar.Reserve(ScreenEdge.Top, display.Bounds, height));
        }
        // The same bar on every other screen, each holding back its own strip
        foreach (var sideBar in _sideBars)
        {
            var screen = Displays.Describe(sideBar.Display);
            int height = (int)Math.Ceiling(BarHeightDips * screen.Scale);
            // A bar not yet on its screen is shown once its first place is known.
            bool fresh = sideBar.Bar.DisplayHandle != sideBar.Display;
            sideBar.Bar.PlaceAt(sideBar.Space.Reserve(ScreenEdge.Top, screen.Bounds, height));
            if (fresh)
            {
                sideBar.Bar.ShowWithoutFocus();
                sideBar.Bar.ShowActiveApp(_windows.Describe(WindowActions.Foreground), identity: null);
            }
        }
        if (_dock is not null && _dockAppBar is not null)
        {
            // The dock goes wherever it is being used, which is not always the primary screen; SyncScreens
            // has already made sure its screen exists (falling back to the primary one once it is gone)
            var home = _dockDisplay != 0 ? Displays.Describe(_dockDisplay) : display;
            int height = (int)Math.Ceiling(_dock.ReservedHeight * home.Scale);
            var bounds = _dockAppBar.Reserve(ScreenEdge.Bottom, home.Bounds, height);
            _dock.PlaceAt(home.Bounds.Left, bounds.Bottom, home.Bounds.Width, home.Scale);
        }
        UpdateScenes();
    }

    private void OnWindowChanged(uint eventId, nint hwnd)
    {
        // While hidden, Explorer can show its taskbar window again; each time it does, it is hidden once more.
        if (_taskbarHidden && !_peeking && eventId == EventObjectShow
            && TaskbarController.IsTaskbarWindow(hwnd))
            _ui.TryEnqueue(() => { if (_taskbarHidden && !_peeking) TaskbarController.HideWindows(); });
        // When Task View is seen, the rest of this event's handling is skipped.
        if (Settings.ReplaceTaskView && eventId is EventSystemForeground or EventObjectShow or EventObjectUncloaked && IsTaskView(hwnd))
        { OnTaskViewSeen(); return; }
        if (eventId == EventSystemForeground)
        {
            var window = _windows.Describe(hwnd);
            if (window?.ExePath is not null) _lastAppWindow = hwnd;
            ShadeBehind(hwnd);
            var foreground = _windows.Describe(hwnd);
            foreach (var bar in Bars) bar.ShowActiveApp(foreground, identity: null);
            RecoverChromeIfNotFullscreen(hwnd);
        }
        else if (_hiddenForFullscreen
            && eventId is EventObjectDestroy or EventObjectHide)
                RecoverChromeIfNotFullscreen(WindowActions.Foreground);
        ScheduleRefresh();
    }
}
