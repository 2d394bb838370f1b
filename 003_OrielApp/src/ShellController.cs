using System.Diagnostics;
using Microsoft.UI.Dispatching;
using Oriel.App.Account;
using Oriel.App.Bar;
using Oriel.App.Dock;
using Oriel.App.Launcher;
using Oriel.App.Display;
using Oriel.App.Pro;
using Oriel.App.Ui;
using Oriel.App.Widgets;
using Oriel.App.Overview;
using Oriel.Core;
using Oriel.Core.Apps;
using Oriel.Core.Appearance;
using Oriel.Core.Clipboard;
using Oriel.Core.Desktop;
using Oriel.Core.Display;
using Oriel.Core.Licensing;
using Oriel.Core.Launcher;
using Oriel.Core.Safety;
using Oriel.Core.Settings;
using Oriel.Native.Desktop;
using Oriel.Native.Hosting;
using Oriel.Native.Platform;
using Oriel.Native.Shell;
using Windows.Media.Control;

namespace Oriel.App;

internal sealed partial class ShellController
{
    /// <summary>
    /// Loaded on the UI thread in Start; until then Settings is a fresh default object.
    /// </summary>
    private readonly SettingsStore _settingsStore = new(AppPaths.SettingsFile);
    /// <summary>
    /// One backup store is shared by every system change, so a crash, sign-out or trial end can put
    /// the same things back; ApplyAppearance also locks on it.
    /// </summary>
    private readonly BackupStore _backup = new(AppPaths.BackupFile);
    private readonly WindowEnumerator _windows = new();
    public OrielSettings Settings { get; private set; } = new();
    public ClipHistory Clips { get; } = new();
    /// <summary>
    /// The host window class name; ShowSettingsMessage posted to it opens Settings, or Oriel Pro
    /// while locked out.
    /// </summary>
    public const string HostClass = "Zenrolor.Oriel.Host";
    private const string BarHostClass = "Zenrolor.Oriel.BarHost";
    /// <summary>
    /// Hotkey ids come back as the wParam of WM_HOTKEY, so each must be distinct from the others.
    /// </summary>
    private const int PanicHotkeyId = 0xB0F1;
    private const int SearchHotkeyId = 0xB0F2;
    private const int OverviewHotkeyId = 0xB0F3;
    private const int ClipsHotkeyId = 0xB0F4; // wParam of WM_HOTKEY when the clip key fires
    private const string LicensePublicKeyPem =
        "-----BEGIN PUBLIC KEY-----\nMFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE/9HLytAe65g3nX4REypJ2jZRc7CZ\n94u1IZRdDjbpnXq2U3cQmL7sv4noSvmEgJtJGyG83S5F6LJmZi5EktTjWA==\n-----END PUBLIC KEY-----";
    /// <summary>
    /// Assigned first thing in Start; nothing on this class may use it before Start runs.
    /// </summary>
    private DispatcherQueue _ui = null!;
    private DispatcherQueueTimer? _refreshTimer;
    private DispatcherQueueTimer? _layoutTimer;
    private DispatcherQueueTimer? _peekTimer;
    private MessageWindow _host = null!;
    private MessageWindow _barHost = null!;
    private TrayIcon? _tray;
    private AppBar? _dockAppBar;
    private AppBar? _barAppBar;
    private WindowTracker? _tracker;
    private DockWindow? _dock;
    private TopBarWindow? _topBar;
    private BrightnessService? _brightness;
    private LauncherWindow? _launcher;
    private LauncherSearch? _search;
    private HudWindow? _hud;
    private DesktopWidgetsWindow? _widgets;
    private SkyLifeController? _skyLife;
    private RestWindow? _rest;
    private WelcomeWindow? _welcome;
    private FocusDimWindow? _focusDim;
    private DispatcherQueueTimer? _idleTimer;
    private DispatcherQueueTimer? _focusTimer;
    private DateTime? _focusUntil;
    private bool _locked, _checkingRest;
    /// <summary>
    /// Kept so focus and desk moves still have a target when Task View or one of Oriel's own
    /// windows is in front.
    /// </summary>
    private nint _lastAppWindow; // the last window in front that belongs to an app
    private GlobalSystemMediaTransportControlsSessionManager? _media;
    private SettingsWindow? _settingsWindow;
    private OverviewWindow? _overviewLead;
    /// <summary>
    /// The primary screen's bar first, then one per other screen; empty while the top bar is off.
    /// </summary>
    private IEnumerable<TopBarWindow> Bars =>
        (_topBar is null ? [] : new[] { _topBar }).Concat(_sideBars.Select(b => b.Bar));

    /// <summary>
    /// The bar on the screen that is active now, falling back to the primary bar when that screen
    /// has no side bar.
    /// </summary>
    private TopBarWindow? ActiveBar
    {
        get
        {
            nint here = Displays.Active().Handle;
            return _sideBars.FirstOrDefault(b => b.Display == here)?.Bar ?? _topBar;
        }
    }

    private WinTabHook? _winTab;
    private SwitcherWindow? _switcher;
    /// <summary>Every screen's overview, shown together.</summary>
    private readonly List<OverviewWindow> _overviews = new();
    private DispatcherQueueTimer? _cornerTimer;
    /// <summary>
    /// Starts far in the past so that the first Task View sighting always passes the 450 ms swap
    /// check.
    /// </summary>
    private double _taskViewSwapAt = -10_000;
    private bool _cornerFired;
    /// <summary>
    /// -1 means the pointer is not in the corner; otherwise the tick count at which it arrived
    /// there.
    /// </summary>
    private long _cornerSince = -1;
    /// <summary>
    /// Milliseconds from the high-resolution stopwatch; only differences between two readings are
    /// meaningful.
    /// </summary>
    private static double NowMs => (double)Stopwatch.GetTimestamp() / Stopwatch.Frequency * 1000;

    /// <summary>A bar of our own on each screen besides the primary one.
    /// Each bar gets its own reservation, and its own window handle because a window can only be someone's appbar once.</summary>
    private readonly List<SideBar> _sideBars = new();

    /// <summary>
    /// Everything that belongs to one extra screen's bar, so that all of it can be released
    /// together.
    /// </summary>
    private sealed record SideBar(nint Display, TopBarWindow Bar, AppBar Space, MessageWindow Host);

    /// <summary>Open the overview of every screen at once. Each screen arranges its own windows.</summary>
    public void ShowOverview() => ShowOverview(overTaskView: false);
    private bool OverviewOpen => _overviews.Any(o => o.IsOpen);

    /// <summary>
    /// overTaskView is true when Task View has just opened and the overview takes its place.
    /// </summary>
    private void ShowOverview(bool overTaskView)
    {
        if (_stopping) return;

        // Already open: Task View is kept out of the way, anything else closes it
        if (OverviewOpen)
        {
            if (overTaskView)
            {
                // Task View can grab focus again after it opens, so every panel guards its focus
                // and the lead panel takes it back.
                foreach (var overview in _overviews) overview.GuardFocus(ms: 1500);
                _overviewLead?.TakeFocus();
            }
            else _overviews.FirstOrDefault(o => o.IsOpen)?.Dismiss(null);
            return;
        }

        var screens = Displays.All();
        nint here = Displays.Active().Handle;
        while (_overviews.Count < screens.Count) _overviews.Add(new OverviewWindow());

        // A minimised window has no screen of its own, so its tile belongs to the first one
        var windows = SwitchableWindows();
        var byScreen = windows.ToLookup(
            w => w.IsMinimized ? screens[0].Handle : Displays.ForWindow(w.Handle).Handle);
        _overviewLead = null;
        for (int i = 0; i < screens.Count; i++)
        {
            var screen = screens[i];
            var panel = _overviews[i];
            // The lead panel is on the active screen; if the active screen is not in the list, the
            // first screen leads.
            bool lead = screen.Handle == here || (i == 0 && screens.All(s => s.Handle != here));
            if (lead) _overviewLead = panel;
            // Leave room for the top bar where it is showing
            bool barShown = Settings.ShowTopBar && (!_hiddenForFullscreen || _fullscreenDisplay != screen.Handle);
            nint handle = screen.Handle;
            // Source re-reads the windows later; it sorts minimised windows by the primary screen,
            // while the first listing uses screens[0].
            panel.Source = () => SwitchableWindows()
                .Where(w => (w.IsMinimized ? Displays.Primary().Handle : Displays.ForWindow(w.Handle).Handle) == handle)
                .ToList();
            panel.Open(byScreen[screen.Handle].ToList(), screen, barShown ? BarHeightDips : 0,
                overTaskView, lead);
        }
    }

    /// <summary>
    /// A 100 ms poll that also drives the dock following the pointer between screens, even while
    /// the hot corner is off.
    /// </summary>
    private void StartHotCorner()
    {
        _cornerTimer = _ui.CreateTimer();
        _cornerTimer.Interval = TimeSpan.FromMilliseconds(100);
        _cornerTimer.Tick += (_, _) =>
        {
            var (x, y) = Pointer.Position();
            FollowPointerWithDock(x, y);
            var action = Settings.Widgets.HotCorner;
            if (action == HotCornerAction.Off || _hiddenForFullscreen) { _cornerSince = -1; return; }
            var display = Displays.At(x, y);
            bool right = Settings.Widgets.HotCornerPlace == HotCornerPlace.BottomRight;
            // The corner is a 3-pixel strip from the edge; with bounds 0..1920 by 0..1080,
            // bottom-right is x >= 1917 and y >= 1077.
            bool inCorner = right
                ? x >= display.Bounds.Right - 3 && y >= display.Bounds.Bottom - 3
                : x <= display.Bounds.Left + 2 && y >= display.Bounds.Bottom - 3;
            if (!inCorner) { _cornerSince = -1; _cornerFired = false; return; }
            if (_cornerSince < 0) _cornerSince = Environment.TickCount64;
            // A corner crossed in passing does not count
            if (_cornerFired || Environment.TickCount64 - _cornerSince < 220) return;
            _cornerFired = true;
            Log.Info($"Hot corner: {action}");
            switch (action)
            {
                case HotCornerAction.Overview: ShowOverview(); break;
                // 0x5B is the left Windows key, so this sends Win+D.
                case HotCornerAction.Desktop: KeyChord.Send(0x5B, KeyChord.Letter('D')); break;
                case HotCornerAction.Search: ToggleLauncher(); break;
                case HotCornerAction.Lock: LockScreenNow(); break;
                case HotCornerAction.Rest: ShowRest(); break;
            }
        };
        _cornerTimer.Start();
    }

    /// <summary>Task View guard: Task View is closed for a while after it has been seen, and the overview is shown in its place.</summary>
    private void OnTaskViewSeen()
    {
        // Each sighting extends the watch to 1.6 s from now.
        _taskViewWatchUntil = NowMs + 1600;
        CloseTaskViewIfInFront();
        // A second sighting within 450 ms of the last swap only closes Task View and does not open
        // another overview.
        if (OverviewOpen) { foreach (var overview in _overviews) overview.GuardFocus(ms: 1500); }
        else if (NowMs - _taskViewSwapAt > 450)
        {
            _taskViewSwapAt = NowMs;
            Log.Info("Task View replaced by Overview");
            // Dispatched, not opened here: the hook's callback has to return quickly
            _ui.TryEnqueue(() => { if (!OverviewOpen) ShowOverview(overTaskView: true); });
        }
        if (!_taskViewWatching) { _taskViewWatching = true; WatchTaskView(); }
    }

    /// <summary>Task View can re-claim the foreground after it opens, and no event follows.
    /// Close it the way its own Escape key would.</summary>
    private double _taskViewWatchUntil;
    private double _lastTaskViewEsc;
    private bool _taskViewWatching;
    /// <summary>
    /// Polls every 40 ms until the watch window ends; _taskViewWatching keeps this to one loop at a
    /// time.
    /// </summary>
    private void WatchTaskView()
    {
        Delay.Run(_ui, 40, () =>
        {
            if (_stopping || NowMs > _taskViewWatchUntil) { _taskViewWatching = false; return; }
            if (CloseTaskViewIfInFront())
                Delay.Run(_ui, 160, () => _overviewLead?.TakeFocus());
            WatchTaskView();
        });
    }

    /// <summary>Close Task View if it is what has the foreground; only Task View is touched, throttled so that its own close cannot be mistaken for a second open.</summary>
    private bool CloseTaskViewIfInFront()
    {
        // 120 ms between Escapes, so that Task View closing is not seen as a fresh open.
        if (!IsTaskView(WindowActions.Foreground) || NowMs - _lastTaskViewEsc < 120) return false;
        _lastTaskViewEsc = NowMs;
        // 0x1B is the Escape key.
        KeyChord.Send(0x1B);
        return true;
    }

    /// <summary>
    /// Both capitalisations of the title are accepted.
    /// </summary>
    private static bool IsTaskView(nint hwnd) =>
        WindowEnumerator.ClassName(hwnd) == "XamlExplorerHostIslandWindow"
        && WindowEnumerator.WindowText(hwnd) is "Task View" or "Task view";

    /// <summary>Put back whatever fullscreen has hidden, as soon as we know it is not one.
    /// Called from the full-screen state and from window changes.</summary>
    private void RecoverChromeIfNotFullscreen(nint hwnd)
    {
        if (!_hiddenForFullscreen || FullscreenDetector.IsFullscreen(hwnd)) return;
        // Dispatched because this can be reached from the window hook callback.
        _ui.TryEnqueue(() => SetSurfacesHiddenForFullscreen(false));
    }

    /// <summary>Prepares the panels in the background so that they open quickly the first time.</summary>
    private void Prewarm()
    {
        if (_stopping) return;
        // Each step is wrapped on its own so that one failing panel does not stop the others being
        // prepared.
        Try(() => { if (_search is not null) _launcher ??= new LauncherWindow(_search); }, "prepare search");
        Try(() => { while (_overviews.Count < Displays.All().Count) _overviews.Add(new OverviewWindow()); }, "prepare Overview");
        Try(() => _topBar?.PrewarmControlCenter(), "prepare Control Center");
        Try(() => _topBar?.PrewarmDayPanel(), "prepare date panel");
        Try(() => _topBar?.PrewarmClips(), "prepare Clips");
        Try(() => Switcher().Warm(), "prepare switcher");
        Try(() => _settingsWindow ??= new SettingsWindow(this), "prepare Settings");
        Log.Info("Panels prepared");
    }

    private bool _clipsListening;

    /// <summary>
    /// Writes through the host window, which owns the clipboard listener; false before the host
    /// exists.
    /// </summary>
    public bool CopyClip(string text) => _host is not null && ClipboardText.Write(_host.Handle, text);

    /// <summary>Watch the clipboard only while its history is on.</summary>
    private void SetClipsListening(bool on)
    {
        // Does nothing for a repeated request, or before the host window exists.
        if (on == _clipsListening || _host is null) return;
        if (on)
        {
            // If registering fails, listening stays off and the next call tries again.
            _clipsListening = ClipboardText.Listen(_host.Handle);
        }
        else
        {
            ClipboardText.StopListening(_host.Handle);
            _clipsListening = false;
            // Turning history off also forgets what was collected.
            Clips.Clear();
        }
    }

    /// <summary>The clipboard may still be held briefly by whatever just filled it, so retry a little before giving up.</summary>
    private void ReadClipboard(int retries)
    {
        if (_stopping || !_clipsListening || _host is null) return;
        string? text = ClipboardText.Read(_host.Handle, out bool busy);
        // Retries every 40 ms; ReadClipboard(3) gives up after about 120 ms and then records
        // whatever was read.
        if (busy && retries > 0)
        {
            Delay.Run(_ui, 40, () => ReadClipboard(retries - 1));
            return;
        }
        Clips.Add(text, DateTime.UtcNow);
    }

    /// <summary>The switcher for Alt+Tab, made once.</summary>
    private SwitcherWindow Switcher()
    {
        if (_switcher is not null) return _switcher;
        _switcher = new SwitcherWindow();
        // Subscribed once, because the switcher is created only here.
        _switcher.Picked += () => FinishSwitch(cancelled: false);
        return _switcher;
    }

    /// <summary>What the switcher can hand over: every visible titled window, plus Oriel's own settings while they are open,
    /// first if they are in front and second otherwise.</summary>
    private List<WindowInfo> SwitchableWindows()
    {
        var windows = _windows.Snapshot();
        if (_settingsWindow is { IsVisible: true } settings)
        {
            var entry = new WindowInfo(settings.Handle, "Oriel Settings", (uint)Environment.ProcessId,
                Environment.ProcessPath, AppUserModelId: null, IsMinimized: false);
            if (WindowActions.Foreground == settings.Handle) windows.Insert(0, entry);
            else windows.Insert(Math.Min(1, windows.Count), entry);
        }
        return windows;
    }

    /// <summary>One row per application, in the order of each app's first window.</summary>
    private List<SwitchApp> SwitchApps()
    {
        var order = new List<SwitchApp>();
        var rows = new Dictionary<string, List<WindowInfo>>();
        foreach (var window in SwitchableWindows())
        {
            // Every window of this process counts as Oriel Settings, since only the settings entry
            // is added for this process.
            bool settings = window.ProcessId == Environment.ProcessId;
            string key = settings ? "oriel.settings" : window.AppKey;
            // The first window of each app fixes that app's place in the order.
            if (rows.TryGetValue(key, out var windows)) windows.Add(window);
            else { rows[key] = windows = [window]; order.Add(new SwitchApp(key, windows,
                FallbackName: settings ? "Oriel Settings" : null, IconPath: settings ? Environment.ProcessPath : null)); }
        }
        return order;
    }

    private void OnSwitchNext(bool backwards)
    {
        // While shutting down, the hook is released so the key press is not held.
        if (_stopping) { _winTab?.EndSwitch(); return; }
        var switcher = Switcher();
        if (switcher.IsActive) { switcher.Step(backwards ? -1 : 1); return; }
        var apps = SwitchApps();
        // With nothing to switch to, Alt+Tab is released without showing the switcher.
        if (apps.Count == 0) { _winTab?.EndSwitch(); return; }
        switcher.Begin(apps, WindowActions.Foreground, backwards);
        WatchAltKey();
    }

    /// <summary>Releasing Alt is when Alt+Tab commits. The hook does not always hear the key released,
    /// so the key that is actually being held is asked instead.</summary>
    private void WatchAltKey()
    {
        // Polls every 90 ms while the switcher is open.
        Delay.Run(_ui, 90, () =>
        {
            if (_switcher?.IsActive != true) return;
            if (!WinTabHook.AltDown) { FinishSwitch(cancelled: false); return; }
            WatchAltKey();
        });
    }

    private void FinishSwitch(bool cancelled)
    {
        // Guards against a commit arriving both from the hook and from the Alt poll.
        if (_switcher?.IsActive != true) return;
        _winTab?.EndSwitch();
        nint target = _switcher.End(cancelled);
        // The target may have closed while the switcher was open.
        if (target != 0 && WindowActions.Exists(target)) WindowActions.Activate(target);
    }

    private void SetWidgetsEnabled(bool enabled)
    {
        // Created on first use in case surfaces never started.
        Settings.Widgets.Enabled = enabled; SaveSettings();
        _widgets ??= new DesktopWidgetsWindow(() => Settings.Widgets);
        UpdateWidgets();
    }

    public void SaveSettings()
    {
        try { _settingsStore.Save(Settings); }
        catch (Exception ex) { Log.Error("Could not save settings", ex); }
        // Lets the account know that local settings changed, so it can sync them.
        Account?.LocalSettingsSaved();
    }

    // ---------- account ----------

    public AccountService? Account { get; private set; }

    private void StartAccount()
    {
        Account ??= new AccountService(this, _ui);
        // Sync once the network is surely there, then let the timer do the rest
        if (Account.SignedIn) Delay.Run(_ui, 5000, () => Account.SyncAsync(firstSignIn: false));
    }

    /// <summary>The account holds the licence too. A licence that arrives is activated like any entered key,
    /// and one the account has moved or revoked is removed from this PC.</summary>
    public void ApplyAccountLicence(System.Text.Json.Nodes.JsonObject? licence) => _ui.TryEnqueue(() =>
    {
        if (licence is null) return;
        string status = (string?)licence["status"] ?? "";
        string? key = (string?)licence["key"];
        // Only a key that differs from the current one is activated, so a repeated sync does
        // nothing.
        if (status == "active" && key is not null && key != Settings.Pro.LicenseKey)
        {
            if (ActivateLicense(key, out string? problem) is not null) Log.Info("Licence collected from the account");
            else Log.Warn("The account's licence didn't fit this PC: " + problem);
        }
        else if (status is "moved" or "revoked"
            && LicenseKeys.Read(Settings.Pro.LicenseKey, LicensePublicKeyPem)?.Device == ThisPc.DeviceCode)
        {
            Log.Info($"The account says this PC's licence was {status}; removing it here");
            RemoveLicense();
        }
    });

    /// <summary>Settings arrive from the account; they are applied and saved only when something changed.</summary>
    public void ApplySyncedSettings(string json, DateTime updatedAtUtc) => _ui.TryEnqueue(() =>
    {
        bool applied = false;
        // Change normalises and saves soon; the immediate save below also records the sync time.
        Change(s => applied = SettingsSync.Apply(s, json));
        if (!applied) return;
        Settings.Account.SyncedAtUtc = updatedAtUtc;
        SaveSettings(); _settingsWindow?.Refresh();
    });

    public void TogglePin(DockItem item)
    {
        var pins = Settings.Dock.Pinned;
        if (item.Pin is { } existing) pins.Remove(existing);
        else
        {
            // A packaged app id is preferred to the exe path; an item with neither cannot be
            // pinned.
            string? id = item.AppId ?? item.ExePath;
            if (string.IsNullOrEmpty(id)) return;
            pins.Add(new PinnedApp { Id = id!, Name = item.Name, ExePath = item.ExePath });
        }
        SaveSettings(); RefreshWindows();
    }

    /// <summary>Start an app or open a link, via the shell so packaged apps resolve.</summary>
    public Task<bool> Launch(DockItem item)
    {
        string id = item.LaunchId;
        string? exe = item.ExePath;
        return ShellWorker.Run(() =>
        {
            try
            {
                string target;
                // Paths run directly, app ids through the Apps folder, and the exe path is the
                // last resort.
                if (AppIdentity.IsPath(id)) target = id;
                else if (ShellItems.Exists(ShellItems.AppsFolder(id))) target = ShellItems.AppsFolder(id);
                else if (exe is not null && File.Exists(exe)) target = exe;
                else { Log.Warn($"Don't know how to start '{id}'"); return false; }
                // UseShellExecute lets the shell resolve shell: targets and packaged apps.
                Process.Start(new ProcessStartInfo(target) { UseShellExecute = true })?.Dispose();
                return true;
            }
            catch (Exception ex) { Log.Error($"Could not start '{id}'", ex); return false; }
        });
    }

    public void OpenRecycleBin() => ShellWorker.Run(() =>
    {
        Process.Start(new ProcessStartInfo("shell:RecycleBinFolder") { UseShellExecute = true })?.Dispose();
        return true;
    });

    public void EmptyRecycleBin() => RecycleBin.Empty(_host.Handle);

    // ---------- search (Ctrl+Space) ----------

    public void ToggleLauncher()
    {
        if (_search is null || _stopping) return;
        _launcher ??= new LauncherWindow(_search);
        _launcher.Toggle();
    }

    // ---------- volume and HUD ----------

    /// <summary>Every bar shows the new volume, and Oriel's sound plays.</summary>
    public void NotifyVolumeChanged()
    {
        foreach (var bar in Bars) bar.UpdateStatus();
        VolumePop();
    }

    internal void ShowHud(HudKind kind, double level, string? label = null)
    {
        _hud ??= new HudWindow();
        _hud.Show(kind, level, muted: kind == HudKind.Volume && Volume.Get().Muted, label: label);
        if (kind == HudKind.Volume) VolumePop();
    }

    public void ToggleDarkMode() { Settings.Appearance.DarkMode = !Settings.Appearance.DarkMode; SaveSettings(); ApplyAppearance(); }

    public void ToggleLivingSky()
    {
        // Without Pro the Pro page opens instead of changing anything.
        if (!Pro.HasPro) { ShowPro(); return; }
        var look = Settings.Appearance;
        // Turns on unless both Oriel's wallpaper and following the day are already on.
        bool on = !look.OrielWallpaper || !look.DynamicWallpaper;
        look.DynamicWallpaper = on;
        if (on) look.OrielWallpaper = true; // following the day is what you asked for, and needs Oriel's wallpaper
        SaveSettings(); ApplyAppearance();
    }

    public void OpenQuickSettings() => ShellShortcuts.QuickSettings();

    // ---------- Oriel Pro and the settings window ----------

    public ProStatus Pro => ProPolicy.Evaluate(
        Settings.Pro.LicenseKey, Settings.Pro.TrialStartedUtc, DateTime.UtcNow,
        LicensePublicKeyPem, ThisPc.DeviceCode);

    public void RemoveLicense()
    {
        Settings.Pro.LicenseKey = null; SaveSettings();
        Log.Info("Licence removed from this PC");
        ApplyProFeatures();
        // Without a licence the trial may already have ended, which restarts Oriel locked out.
        CheckTrial();
    }

    public License? ActivateLicense(string key, out string? problem)
    {
        problem = null;
        // Verify needs the key to be signed and made for this PC; Read below only decodes it to
        // explain a failure.
        var license = LicenseKeys.Verify(key, LicensePublicKeyPem, ThisPc.DeviceCode);
        if (license is null)
        {
            var read = LicenseKeys.Read(key, LicensePublicKeyPem);
            problem = read?.Device is { } theirs
                ? $"This key was made for another PC (code {theirs}). Each key works on one PC; " +
                  $"this PC's code is {ThisPc.DeviceCode}. If you reinstalled Windows or changed PCs, " +
                  $"write to us with your payment ID and we'll make you a new key."
                : "That key isn't valid. Please copy all of it, from ORIEL2- to the very end, and try again.";
            Log.Info(read is null ? "A licence key was entered but is not valid" : "A licence key for another PC was entered");
            return null;
        }
        // Keep the canonical form, so what Settings shows and what gets compared is the same text every time
        Settings.Pro.LicenseKey = new(key.Where(c => !char.IsWhiteSpace(c)).ToArray());
        SaveSettings();
        Log.Info($"Oriel Pro activated for {license.Licensee}");
        if (_lockedOut)
        {
            // A locked-out PC restarts Oriel, so that a clean start brings everything back
            Delay.Run(_ui, 1800, () => RestartOriel("activated"));
            return license;
        }
        ApplyProFeatures();
        return license;
    }

}
