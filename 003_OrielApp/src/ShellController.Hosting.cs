/*
 * Starts and stops the shell controller and routes the hidden host window's messages to it. Start
 * takes the UI dispatcher, loads and resaves settings, records the session, creates the host
 * window and tray icon and registers hotkeys. It then either stops in safe mode, locks out after
 * an ended trial, or applies the look and starts the dock, bars and account. OnHostMessage turns
 * lock, hotkey, clipboard, tray, appbar and display messages into UI work, much of it queued on
 * the dispatcher. Shutdown tears everything down once, each step guarded by Try, puts system
 * changes back and marks the session as cleanly ended. The tray menu, taskbar peeking and focus
 * mode share the _taskbarHidden, _peeking and _focusUntil state.
 */
using System.Diagnostics;
using Microsoft.UI.Dispatching;
using Oriel.App.Bar;
using Oriel.App.Display;
using Oriel.App.Ui;
using Oriel.App.Widgets;
using Oriel.Core;
using Oriel.Core.Appearance;
using Oriel.Core.Desktop;
using Oriel.Core.Display;
using Oriel.Core.Licensing;
using Oriel.Core.Safety;
using Oriel.Native.Desktop;
using Oriel.Native.Hosting;
using Oriel.Native.Platform;
using Oriel.Native.Shell;
using Windows.Media.Control;

namespace Oriel.App;

internal sealed partial class ShellController
{
    /// <summary>
    /// Standard window message numbers that OnHostMessage matches.
    /// </summary>
    private const uint WmClose = 0x0010;
    private const uint WmQueryEndSession = 0x0011;
    private const uint WmEndSession = 0x0016;
    private const uint WmSettingChange = 0x001A;
    private const uint WmDisplayChange = 0x007E;
    private const uint WmWtsSessionChange = 0x02B1;
    private const uint WmDpiChanged = 0x02E0;
    private const uint WmHotkey = 0x0312;
    private const uint WmClipboardUpdate = 0x031D;
    private const uint WmLButtonUp = 0x0202;
    private const uint WmRButtonUp = 0x0205;
    /// <summary>
    /// Callback message ids in the application range (0x8000 and up), matched below as tray and
    /// appbar notices.
    /// </summary>
    private const uint TrayCallbackMessage = 0x8001;
    private const uint AppBarCallbackMessage = 0x8002;
    /// <summary>
    /// WTS_SESSION_LOCK and WTS_SESSION_UNLOCK codes, carried in wParam of the session change
    /// message.
    /// </summary>
    private const int WtsSessionLock = 7;
    private const int WtsSessionUnlock = 8;
    /// <summary>
    /// Appbar notification codes that arrive in wParam of the appbar callback; for the full-screen
    /// code, lParam is nonzero when a full-screen app opens.
    /// </summary>
    private const uint AbnStateChange = 0;
    private const uint AbnPosChanged = 1;
    private const uint AbnFullscreenApp = 2;

    /// <summary>
    /// How long PeekTaskbar shows the hidden taskbar before the one-shot peek timer puts it away.
    /// </summary>
    private static readonly TimeSpan PeekDuration = TimeSpan.FromSeconds(12);

    /// <summary>
    /// Set by BeginSession from the session record and cleared only by LeaveSafeMode.
    /// </summary>
    private bool _safeMode;
    /// <summary>
    /// Set once by Shutdown; repeat calls to Shutdown and several later callbacks check it and
    /// return.
    /// </summary>
    private bool _stopping;
    /// <summary>
    /// True while TaskbarController has hidden the taskbar; an Explorer restart hides it again from
    /// this flag.
    /// </summary>
    private bool _taskbarHidden;
    /// <summary>
    /// True from BeginPeek until EndPeek, and only meaningful while _taskbarHidden is true.
    /// </summary>
    private bool _peeking;

    /// <summary>
    /// Text of the Clips shortcut that was actually registered, or null when RegisterClips found
    /// none free.
    /// </summary>
    public string? ClipsShortcut { get; private set; }

    private static string IconPath => Path.Combine(AppContext.BaseDirectory, "Assets", "oriel.ico");

    public void Start()
    {
        // Must run on the UI thread: this dispatcher backs every later timer, Delay.Run and
        // TryEnqueue.
        _ui = DispatcherQueue.GetForCurrentThread();
        StallDetector.Start(_ui);
        Settings = _settingsStore.Load();
        // Saved straight back so the file on disk matches what was loaded.
        SaveSettings();
        // Runs before any window exists, so an unclean previous session is put back and safe mode
        // is decided before anything is applied.
        BeginSession();
        // The hidden message window receives hotkeys, tray, clipboard and session notices; each
        // message goes to OnHostMessage.
        _host = new MessageWindow(HostClass) { Handler = OnHostMessage };
        _tray = new TrayIcon(_host.Handle, IconPath, _safeMode ? "Oriel (safe mode)" : "Oriel");
        if (!_tray.Add()) Log.Warn("Tray icon could not be added");
        if (!SessionEvents.Register(_host.Handle)) Log.Warn("Lock and unlock notices unavailable; no welcome back");
        // A hotkey that can't be registered only logs; the feature stays reachable elsewhere and
        // Start carries on.
        if (!GlobalHotkeys.RegisterPanic(_host.Handle, PanicHotkeyId))
            Log.Warn("Emergency hotkey Ctrl+Alt+Shift+F12 is already used by another app");
        if (!GlobalHotkeys.RegisterOverview(_host.Handle, OverviewHotkeyId))
            Log.Warn("Ctrl+Alt+Up is already used by another app; Overview is still in the Window menu and the hot corner");
        ClipsShortcut = GlobalHotkeys.RegisterClips(_host.Handle, ClipsHotkeyId);
        if (ClipsShortcut is null) Log.Warn("No free shortcut for Clips; it is still in the top bar");
        else Log.Info("Clips shortcut: " + ClipsShortcut);
        // Clipboard watching needs the host window's handle, so it follows the saved setting only
        // after the window exists.
        SetClipsListening(Settings.ClipboardHistory);
        if (!GlobalHotkeys.RegisterSearch(_host.Handle, SearchHotkeyId))
            Log.Warn("Ctrl+Space is already used by another app (often a keyboard/IME switcher); search is still in the top bar");
        // In safe mode the tray and hotkeys stay, but no look, surfaces or account start;
        // LeaveSafeMode does the rest later.
        if (_safeMode)
        {
            Log.Warn("SAFE MODE: Oriel crashed 3 times in 10 minutes. Only the tray icon is running.");
            return;
        }

        // The trial starts at the earliest record of it, in the settings or on the machine
        DateTime started = ProPolicy.EarliestStart([Settings.Pro.TrialStartedUtc, TrialRecord.Read()]) ?? DateTime.UtcNow;
        // Written only when the settings' start differs from the earliest record, for example when
        // the settings had none.
        if (Settings.Pro.TrialStartedUtc != started)
        {
            Settings.Pro.TrialStartedUtc = started;
            SaveSettings();
        }
        // Written back on every start, so the machine record holds the same start as the settings.
        TrialRecord.Write(started);
        Log.Info($"Oriel Pro: {Pro.State}{(Pro.State == ProState.Trial ? " (" + Pro.TrialText + ")" : "")}");
        // An ended trial enters locked-out mode: no look or surfaces, only the account, so a
        // licence can still arrive.
        if (Pro.State == ProState.TrialEnded)
        {
            EnterLockedOut();
            StartAccount();
            return;
        }
        if (Pro.State == ProState.Trial)
        {
            // The delay is an int of milliseconds, so the time left plus 1.5 s is capped at
            // int.MaxValue (about 24.8 days); 3 days left gives 259,201,500 ms. The extra 1.5 s
            // puts CheckTrial just past the end.
            double untilEnd = Math.Min(Pro.TrialLeft.TotalMilliseconds + 1500, int.MaxValue);
            Delay.Run(_ui, (int)untilEnd, CheckTrial);
        }
        // The look is queued first, then the surfaces start, then the account.
        ApplyAppearance();
        StartSurfaces();
        StartAccount();
        // Records the Pro state in _lastPro, so the five-minute timer can notice a later change.
        MaybeShowTrialEnded();
    }

    /// <summary>Records this start; a session that did not end cleanly has its system changes put back first.</summary>
    private void BeginSession()
    {
        // Reads the previous run's record before it is overwritten below.
        var previous = SessionStore.Load(AppPaths.SessionFile);
        // Safe mode and the updated crash list are decided from the old record and the current
        // time.
        var (safeMode, crashes) = SafeStartPolicy.Evaluate(previous, DateTime.UtcNow);
        _safeMode = safeMode;
        // A previous run that never reached MarkCleanExit may have left system changes in place,
        // so they are put back before this run starts.
        if (previous is not null && !previous.CleanExit)
            SystemRestore.RestoreFunctional(_backup, "previous session ended unexpectedly");
        // CleanExit is not set here; only MarkCleanExit sets it.
        SessionStore.Save(AppPaths.SessionFile, new SessionState
        {
            ProcessId = Environment.ProcessId,
            StartedUtc = DateTime.UtcNow,
            RecentCrashes = crashes,
        });
        SafetyModes.LaunchWatchdog();
    }

    /// <summary>
    /// Marks the session record as cleanly ended and clears its crash list; when no record can be
    /// loaded, a new one for this process is saved instead.
    /// </summary>
    private static void MarkCleanExit()
    {
        var state = SessionStore.Load(AppPaths.SessionFile) ?? new SessionState { ProcessId = Environment.ProcessId };
        state.CleanExit = true;
        state.RecentCrashes.Clear();
        SessionStore.Save(AppPaths.SessionFile, state);
    }

    /// <summary>
    /// Turns off taskbar replacement in the saved settings before shutting down, so the next start
    /// leaves the taskbar alone as well.
    /// </summary>
    private void Panic()
    {
        Log.Warn("Emergency hotkey pressed");
        Settings.HideWindowsTaskbar = false;
        SaveSettings();
        Shutdown("emergency hotkey");
    }

    /// <summary>
    /// Tears down in a fixed order, each step in Try so one failure can't stop the rest: surfaces
    /// and reservations first, system restore near the end, the host window and clean-exit mark
    /// last.
    /// </summary>
    public void Shutdown(string reason)
    {
        // Guards against running twice, for example when the emergency hotkey is pressed again
        // while closing.
        if (_stopping) return;
        _stopping = true;
        Log.Info("Shutting down: " + reason);
        Try(() => _peekTimer?.Stop(), "stop peek");
        Try(() => _tracker?.Dispose(), "stop window tracker");
        Try(() => _dockAppBar?.Dispose(), "release dock space");
        Try(() => _barAppBar?.Dispose(), "release bar space");
        Try(() => _dock?.Close(), "close dock");
        Try(() => _topBar?.Close(), "close top bar");
        Try(() =>
        {
            // Each other screen's bar gives back its reserved strip before its window and host
            // window go.
            foreach (var sideBar in _sideBars) { sideBar.Space.Dispose(); sideBar.Bar.Close(); sideBar.Host.Dispose(); }
            _sideBars.Clear();
        }, "close other screens' bars");
        Try(() => _wallpaperTimer?.Stop(), "stop wallpaper timer");
        Try(() => _launcher?.Close(), "close search");
        Try(() => _hud?.Close(), "close HUD");
        Try(() => _widgets?.Close(), "close widgets");
        Try(() => _skyLife?.Dispose(), "stop sky life");
        Try(() =>
        {
            foreach (var scene in _scenes.Values) scene.Close();
            _scenes.Clear();
        }, "stop live scenes");
        Try(() => { _idleTimer?.Stop(); _focusTimer?.Stop(); }, "stop timers");
        Try(() => _cornerTimer?.Stop(), "stop hot corner");
        Try(() => _winTab?.Dispose(), "release Win+Tab");
        Try(() =>
        {
            foreach (var overview in _overviews) overview.Close();
            _overviews.Clear();
        }, "close Overview");
        Try(() => _settingsWindow?.Close(), "close Settings");
        Try(() => _brightness?.Dispose(), "remove Moonlight veil");
        // A save still waiting on the 600 ms debounce timer is written now.
        Try(() => { if (_saveTimer?.IsRunning ?? false) SaveSettings(); }, "save settings");
        // Puts the system changes back from the backup, passing the shutdown reason.
        Try(() => SystemRestore.RestoreFunctional(_backup, reason), "restore taskbar");
        Try(() => _tray?.Dispose(), "remove tray icon");
        Try(() => GlobalHotkeys.Unregister(_host.Handle, PanicHotkeyId), "release hotkey");
        Try(() => GlobalHotkeys.Unregister(_host.Handle, SearchHotkeyId), "release search hotkey");
        Try(() => GlobalHotkeys.Unregister(_host.Handle, OverviewHotkeyId), "release overview hotkey");
        Try(() => SessionEvents.Unregister(_host.Handle), "stop lock notices");
        Try(() => { if (KeepAwake.IsOn) KeepAwake.Set(false); }, "end keep awake");
        Try(() => GlobalHotkeys.Unregister(_host.Handle, ClipsHotkeyId), "release clips hotkey");
        Try(() => SetClipsListening(false), "stop watching the clipboard");
        Try(() => _barHost?.Dispose(), "destroy bar host");
        // The host window goes after the hotkey, session and clipboard releases above, which all
        // need its handle.
        Try(() => _host.Dispose(), "destroy host window");
        // Marked only after everything above, so a process that dies during teardown still leaves
        // the session unclean.
        Try(MarkCleanExit, "mark clean exit");
        Microsoft.UI.Xaml.Application.Current.Exit();
    }

    /// <summary>
    /// Runs one step and logs any exception with the given phrase instead of throwing, so a failing
    /// step never stops the caller's sequence.
    /// </summary>
    private static void Try(Action action, string what)
    {
        try { action(); }
        catch (Exception ex) { Log.Error("Failed to " + what, ex); }
    }

    /// <summary>
    /// Returns 0 (or 1) for the messages it handles, and null for the rest, including the setting
    /// and display changes it only watches.
    /// </summary>
    private nint? OnHostMessage(uint msg, nint wParam, nint lParam)
    {
        switch (msg)
        {
            case WmWtsSessionChange when wParam == WtsSessionLock:
                // While _locked is set, the rest screen and scenes stay off; any rest screen
                // already open ends.
                _ui.TryEnqueue(() => { _locked = true; _rest?.End(); });
                return 0;
            case WmWtsSessionChange when wParam == WtsSessionUnlock:
                _ui.TryEnqueue(OnUnlocked);
                return 0;
            // Once locked out, only the emergency key still does its job; the rest lead to Oriel Pro
            case WmHotkey when _lockedOut && wParam != PanicHotkeyId:
                _ui.TryEnqueue(ShowPro);
                return 0;
            // The m != 0 test stops a ShowSettingsMessage of 0 from matching.
            case var m when _lockedOut && m == HostWindows.ShowSettingsMessage && m != 0:
                _ui.TryEnqueue(ShowPro);
                return 0;
            // The emergency hotkey runs Panic directly, not through the queue.
            case WmHotkey when wParam == PanicHotkeyId:
                Panic();
                return 0;
            case WmHotkey when wParam == OverviewHotkeyId:
                ShowOverview();
                return 0;
            case WmHotkey when wParam == ClipsHotkeyId:
                // Does nothing while clipboard history is off; otherwise it toggles Clips on the
                // bar of the active screen.
                if (Settings.ClipboardHistory) ActiveBar?.ToggleClips();
                return 0;
            case WmHotkey when wParam == SearchHotkeyId:
                Log.Info("Hotkey: Ctrl+Space");
                ToggleLauncher();
                return 0;
            // Each clipboard change is read with up to 3 retries, 40 ms apart, while another app
            // still holds the clipboard.
            case WmClipboardUpdate:
                ReadClipboard(3);
                return 0;
            case var m when m == HostWindows.ShowSettingsMessage && m != 0:
                _ui.TryEnqueue(ShowSettings);
                return 0;
            case WmClose:
                _ui.TryEnqueue(() => Shutdown("quit requested"));
                return 0;
            // Answering 1 lets the session go on ending.
            case WmQueryEndSession:
                return 1;
            // wParam is nonzero only when the session really ends after the query.
            case WmEndSession when wParam != 0:
                // Windows is signing out: put the system back now, as there may be no later
                Try(() => SystemRestore.RestoreFunctional(_backup, "Windows is signing out"), "restore on sign-out");
                Try(MarkCleanExit, "mark clean exit");
                return 0;
            case TrayCallbackMessage:
            {
                // The tray icon's mouse message is in the low 16 bits of lParam; releasing either
                // the left or the right button opens the same menu.
                uint mouse = (uint)(lParam & 0xFFFF);
                if (mouse is WmLButtonUp or WmRButtonUp) ShowTrayMenu();
                return 0;
            }
            case AppBarCallbackMessage:
                switch ((uint)wParam)
                {
                    // Appbar state and position changes only reschedule the debounced layout.
                    case AbnStateChange or AbnPosChanged: ScheduleLayout(); break;
                    // lParam is nonzero when a full-screen app opens and zero when it closes.
                    case AbnFullscreenApp: OnFullscreenChanged(lParam != 0); break;
                }
                return 0;
            // These only reschedule layout and return null, so default handling still sees them.
            case WmSettingChange or WmDisplayChange or WmDpiChanged:
                ScheduleLayout();
                return null;
        }
        // Explorer broadcasts TaskbarCreated when it starts again; it is checked after the switch.
        if (msg == HostMessages.TaskbarCreated)
        {
            OnExplorerRestarted();
            return 0;
        }
        return null;
    }

    /// <summary>A restarted Explorer forgets the tray icon and every screen reservation.</summary>
    private void OnExplorerRestarted()
    {
        Log.Info("Explorer restarted: re-adding tray icon and screen reservations");
        _tray?.Add();
        // The bar's appbar is re-registered only while the top bar exists; null entries are
        // skipped.
        foreach (var appBar in new[] { _dockAppBar, _topBar is null ? null : _barAppBar })
        {
            if (appBar is null) continue;
            // Unregistering and registering again gives each appbar a new reservation with the new
            // Explorer.
            appBar.Unregister();
            appBar.Register();
        }
        foreach (var sideBar in _sideBars)
        {
            sideBar.Space.Unregister();
            sideBar.Space.Register();
        }
        // A new Explorer shows its taskbar again, so it is hidden once more if Oriel had hidden
        // it.
        if (_taskbarHidden) TaskbarController.Hide(_backup);
        // The reservations stay empty until layout runs and reserves the strips again.
        ScheduleLayout();
    }

    /// <summary>
    /// Hides or restores the taskbar through the backup, records the state and relays out, since
    /// the free screen area changes.
    /// </summary>
    private void SetTaskbarHidden(bool hide)
    {
        if (hide) TaskbarController.Hide(_backup);
        else TaskbarController.Restore(_backup);
        _taskbarHidden = hide;
        ScheduleLayout();
    }

    /// <summary>Shows the hidden Windows taskbar for a short while; a second call puts it away again.</summary>
    public void PeekTaskbar()
    {
        // Peeking only applies while the taskbar is hidden.
        if (!_taskbarHidden) return;
        if (_peeking) { EndPeek(); return; }
        _peeking = true;
        TaskbarController.BeginPeek();
        // The one-shot timer is created once and reused, so each peek ends after PeekDuration
        // unless it is ended sooner.
        if (_peekTimer is null)
        {
            _peekTimer = _ui.CreateTimer();
            _peekTimer.IsRepeating = false;
            _peekTimer.Tick += (_, _) => EndPeek();
        }
        // Restarting the timer resets the full 12 s countdown.
        _peekTimer.Interval = PeekDuration;
        _peekTimer.Start();
        ScheduleLayout();
    }

    private void EndPeek()
    {
        // Stopped first, so a call from the menu or a taskbar toggle also cancels a pending tick.
        _peekTimer?.Stop();
        if (!_peeking) return;
        _peeking = false;
        // If the taskbar was restored in the meantime, there is nothing to put away.
        if (_taskbarHidden) TaskbarController.EndPeek();
        ScheduleLayout();
    }

    // ---------- tray menu ----------

    public IReadOnlyList<OrielCommand> OrielCommands()
    {
        // Builds the tray menu as an ordered list; ShowTrayMenu maps the picked id back to an
        // entry by position. A null Run shows the entry disabled, and a null Checked shows no
        // tick.
        var dock = Settings.Dock;
        var look = Settings.Appearance;
        // Locked out: only an info line, the way to Pro and Quit.
        if (_lockedOut)
        {
            return
            [
                new OrielCommand("Oriel " + Version + "  ·  Zenrolor", null, null, false),
                new OrielCommand("Your free trial has ended", null, null, false),
                new OrielCommand("Get Oriel Pro or enter a key…", null, ShowPro, true),
                OrielCommand.Separator,
                new OrielCommand("Quit Oriel", null, () => Shutdown("user quit"), true),
            ];
        }
        var commands = new List<OrielCommand>
        {
            new OrielCommand("Oriel " + Version + "  ·  Zenrolor", null, null, false),
            new OrielCommand("Oriel Settings…", null, ShowSettings, true),
            new OrielCommand(ProMenuText(), null, ShowPro, true),
            OrielCommand.Separator,
        };
        // Safe mode replaces every look and surface toggle with one entry that leaves safe mode.
        if (_safeMode)
        {
            commands.Add(new OrielCommand("Safe mode is on. Start Oriel normally", null, LeaveSafeMode, true));
        }
        else
        {
            // Any peek ends first, so the taskbar isn't left mid-peek when it is restored or
            // hidden.
            commands.Add(new OrielCommand("Replace the Windows taskbar", Settings.HideWindowsTaskbar, () =>
            {
                Settings.HideWindowsTaskbar = !Settings.HideWindowsTaskbar;
                SaveSettings();
                if (_peeking) EndPeek();
                SetTaskbarHidden(Settings.HideWindowsTaskbar);
            }, true));
            commands.Add(new OrielCommand("Show top bar", Settings.ShowTopBar, () =>
            {
                Settings.ShowTopBar = !Settings.ShowTopBar;
                SaveSettings();
                SetTopBarVisible(Settings.ShowTopBar);
            }, true));
            commands.Add(OrielCommand.Separator);
            // Dock entries save through ApplyDockSettings.
            commands.Add(new OrielCommand("Magnify dock icons", dock.Magnification, () =>
            {
                dock.Magnification = !dock.Magnification;
                ApplyDockSettings();
            }, true));
            // The sizes act as a radio group: only the entry equal to the current size is ticked,
            // so a size set some other way ticks none.
            commands.Add(new OrielCommand("Small icons", dock.IconSize == 36, () => { dock.IconSize = 36; ApplyDockSettings(); }, true));
            commands.Add(new OrielCommand("Medium icons", dock.IconSize == 42, () => { dock.IconSize = 42; ApplyDockSettings(); }, true));
            commands.Add(new OrielCommand("Large icons", dock.IconSize == 52, () => { dock.IconSize = 52; ApplyDockSettings(); }, true));
            commands.Add(new OrielCommand("Recycle Bin in dock", dock.ShowTrash, () =>
            {
                dock.ShowTrash = !dock.ShowTrash;
                ApplyDockSettings();
            }, true));
            commands.Add(OrielCommand.Separator);
            commands.Add(new OrielCommand("Dark mode", look.DarkMode, () =>
            {
                look.DarkMode = !look.DarkMode;
                SaveSettings();
                ApplyAppearance();
            }, true));
            commands.Add(new OrielCommand("Oriel wallpaper", look.OrielWallpaper, () =>
            {
                look.OrielWallpaper = !look.OrielWallpaper;
                SaveSettings();
                ApplyAppearance();
            }, true));
            // Without Pro these entries carry a Pro mark and stay unticked; the living sky entry
            // is ticked only when Oriel's wallpaper is on as well.
            bool hasPro = Pro.HasPro;
            commands.Add(new OrielCommand("Living sky (wallpaper follows the day)" + (hasPro ? "" : "  · Pro"),
                hasPro && look.OrielWallpaper && look.DynamicWallpaper, ToggleLivingSky, true));
            commands.Add(new OrielCommand("Birds and shooting stars" + (hasPro ? "" : "  · Pro"), hasPro && look.SkyLife, () =>
            {
                // Pro is checked again at click time, because it may have changed after the menu
                // was built.
                if (!Pro.HasPro) { ShowPro(); return; }
                look.SkyLife = !look.SkyLife;
                SaveSettings();
                UpdateWidgets();
            }, true));
            commands.Add(new OrielCommand("Desktop widgets", Settings.Widgets.Enabled,
                () => SetWidgetsEnabled(!Settings.Widgets.Enabled), true));
            commands.Add(new OrielCommand("Restore original Windows look", null, RestoreOriginalLook, true));
        }
        commands.Add(OrielCommand.Separator);
        // The tick reads the autostart state when the menu is built; the action reads it again
        // before toggling.
        commands.Add(new OrielCommand("Start Oriel when I sign in", Autostart.IsEnabled(), () =>
        {
            if (Autostart.IsEnabled()) Autostart.Disable();
            else Autostart.Enable(Environment.ProcessPath);
        }, true));
        commands.Add(new OrielCommand("Open log folder", null, () =>
            Process.Start(new ProcessStartInfo(AppPaths.LogDir) { UseShellExecute = true })?.Dispose(), true));
        // Shown disabled, as a reminder of the emergency hotkey.
        commands.Add(new OrielCommand("Emergency restore: Ctrl+Alt+Shift+F12", null, null, false));
        commands.Add(OrielCommand.Separator);
        commands.Add(new OrielCommand("Quit Oriel", null, () => Shutdown("user quit"), true));
        return commands;
    }

    private void ShowTrayMenu()
    {
        var commands = OrielCommands();
        // Menu ids are list index plus one, so 0 stays free for no choice; an entry is enabled
        // only if it also has an action.
        var entries = commands.Select((c, i) => c.IsSeparator
            ? MenuEntry.Separator
            : new MenuEntry(i + 1, c.Text, c.Checked ?? false, c.Enabled && c.Run is not null));
        // The chosen id comes back here; anything not above 0 means nothing was picked.
        int picked = NativeMenu.Show(_host.Handle, entries);
        // The action runs through Try, so an exception is logged with the entry's text.
        if (picked > 0 && commands[picked - 1].Run is { } run)
            Try(run, "run '" + commands[picked - 1].Text + "'");
    }

    private void LeaveSafeMode()
    {
        _safeMode = false;
        // The tray icon is replaced so that its tooltip loses the safe-mode label.
        _tray?.Remove();
        _tray = new TrayIcon(_host.Handle, IconPath, "Oriel");
        _tray.Add();
        // Safe mode skipped the trial check and the account; the trial's start is taken from its records as Start
        // takes it, and a trial that has ended restarts Oriel locked out.
        Settings.Pro.TrialStartedUtc = ProPolicy.EarliestStart([Settings.Pro.TrialStartedUtc, TrialRecord.Read()]) ?? DateTime.UtcNow;
        // Never null here, as the line above always assigns a date.
        TrialRecord.Write(Settings.Pro.TrialStartedUtc.Value);
        SaveSettings();
        // An ended trial goes through CheckTrial, which restarts Oriel into Start's locked-out
        // path instead of starting surfaces here.
        if (Pro.State == ProState.TrialEnded) { CheckTrial(); return; }
        ApplyAppearance();
        StartSurfaces();
        StartAccount();
    }

    /// <summary>
    /// Shared by the dock menu entries: it saves, lets the dock read its settings again, lays out
    /// again because the dock's height may change, and refreshes the window list.
    /// </summary>
    private void ApplyDockSettings()
    {
        SaveSettings();
        _dock?.OnSettingsChanged();
        LayoutSurfaces();
        RefreshWindows();
    }

    /// <summary>
    /// A trial shows its remaining time in lower case, a licence shows a tick, and any other state
    /// shows the offer.
    /// </summary>
    private string ProMenuText() => Pro switch
    {
        { State: ProState.Trial } pro => "Oriel Pro  ·  trial: " + pro.TrialText.ToLowerInvariant() + "…",
        { State: ProState.Licensed } => "Oriel Pro  ✓",
        _ => "Get Oriel Pro…",
    };

    /// <summary>
    /// Major, minor and build of the assembly version, with a fixed fallback when the assembly has
    /// no version.
    /// </summary>
    private static string Version => typeof(ShellController).Assembly.GetName().Version?.ToString(3) ?? "0.1.0";

    // ---------- rest and focus ----------

    private async Task CheckRestAsync()
    {
        // Called every 5 s by the idle timer; a limit of zero or fewer minutes turns rest off.
        int minutes = Settings.Widgets.RestAfterMinutes;
        // _checkingRest keeps ticks from overlapping while the media check is awaited.
        if (_checkingRest || _stopping || _locked || minutes <= 0) return;
        // No rest during focus, nor while the rest screen is already showing
        if (_focusUntil is not null || (_rest?.IsOpen ?? false)) return;
        // The cheap idle check comes first; the full-screen and media checks run only once the
        // idle time passes the limit.
        if (Idle.Time() < TimeSpan.FromMinutes(minutes)) return;
        _checkingRest = true;
        try
        {
            bool fullscreen = _hiddenForFullscreen || FullscreenDetector.IsFullscreen(WindowActions.Foreground);
            bool media = await IsMediaPlayingAsync();
            // Idle time is read again after the await, and Moments.ShouldRest makes the final
            // choice.
            if (Moments.ShouldRest(minutes, Idle.Time(), fullscreen, media, _rest?.IsOpen ?? false)) ShowRest();
        }
        finally { _checkingRest = false; }
    }

    private async Task<bool> IsMediaPlayingAsync()
    {
        // On any failure it answers true, treating media as playing.
        try
        {
            // The media session manager is requested once and kept in _media.
            _media ??= await GlobalSystemMediaTransportControlsSessionManager.RequestAsync();
            return _media.GetSessions().Any(s => s.GetPlaybackInfo()?.PlaybackStatus
                == GlobalSystemMediaTransportControlsSessionPlaybackStatus.Playing);
        }
        catch (Exception ex) { Log.Warn("Could not check for playing media", ex); return true; }
    }

    /// <summary>Time left in the current stretch of focus, for the bar to count down.</summary>
    public TimeSpan? FocusLeft => _focusUntil is { } until ? until - DateTime.UtcNow : null;

    public void StartFocus(int minutes)
    {
        // Starting again while focus runs replaces the end time instead of adding to it.
        _focusUntil = DateTime.UtcNow.AddMinutes(minutes);
        // A repeating one-second timer, created once, drives the countdown on the bars.
        if (_focusTimer is null)
        {
            _focusTimer = _ui.CreateTimer();
            _focusTimer.Interval = TimeSpan.FromSeconds(1);
            _focusTimer.Tick += (_, _) => FocusTick();
        }
        _focusTimer.Start();
        // The shade goes behind the last app window if it still exists, otherwise it is given 0; a
        // failure only logs.
        try { (_focusDim ??= new FocusDimWindow()).Behind((_lastAppWindow != 0 && WindowActions.Exists(_lastAppWindow)) ? _lastAppWindow : 0); }
        catch (Exception ex) { Log.Warn("Focus shade unavailable", ex); }
        // The first tick shows the countdown at once instead of a second later.
        FocusTick();
        Log.Info($"Focus started: {minutes} min");
    }

    /// <summary>
    /// Adds minutes only while focus runs; otherwise the tick returns at once.
    /// </summary>
    public void ExtendFocus(int minutes) { if (_focusUntil is { } until) _focusUntil = until.AddMinutes(minutes); FocusTick(); }

    public void EndFocus(bool finished = false)
    {
        // Returns when no focus runs, so the timer, shade and bars are reset only once.
        if (_focusUntil is null) return;
        _focusUntil = null;
        _focusTimer?.Stop();
        _focusDim?.Hide();
        foreach (var bar in Bars) bar.ShowFocus(null);
        Log.Info(finished ? "Focus finished" : "Focus ended");
        // Only a focus that ran out plays the sound and shows the HUD.
        if (finished) { PlayUiSound("oriel-focus-done.wav"); ShowHud(HudKind.Focus, 100, "Focus complete. Nicely done."); }
    }

    private void FocusTick()
    {
        // Nothing to do once focus has ended.
        if (FocusLeft is not { } left) return;
        // A tick at or past the end finishes focus, so it ends within about a second of the set
        // time.
        if (left <= TimeSpan.Zero) { EndFocus(finished: true); return; }
        foreach (var bar in Bars) bar.ShowFocus(Moments.Countdown(left));
    }

    /// <summary>Keeps the focus shade behind the app window that comes to the front.</summary>
    private void ShadeBehind(nint front)
    {
        // Skips when no focus runs, no shade exists, there is no window, or the shade itself came
        // to the front.
        if (_focusUntil is null || _focusDim is null || front == 0 || front == _focusDim.Handle) return;
        // A full-screen window has the screen to itself: the shade never follows one in
        if (FullscreenDetector.IsFullscreen(front)) { _focusDim.Hide(); return; }
        // A window that Describe gives no executable path for leaves the shade where it is.
        var window = _windows.Describe(front);
        if (window?.ExePath == null) return;
        _focusDim.Behind(front);
    }

    /// <summary>Switches to the scene of the day, when that is chosen and Oriel's wallpaper is on.</summary>
    private void ApplySceneOfTheDay()
    {
        var look = Settings.Appearance;
        // Needs the option, Pro and Oriel's wallpaper; it acts only when the day's scene differs
        // from the current theme.
        if (!look.SceneOfTheDay || !Pro.HasPro || !look.OrielWallpaper) return;
        // The scene is chosen from the local date.
        var theme = Moments.SceneForDay(DateOnly.FromDateTime(DateTime.Now));
        if (look.Theme == theme) return;
        look.Theme = theme;
        SaveSettings();
        Log.Info($"Scene of the day: {theme}");
        ApplyAppearance();
        UpdateWidgets();
        _settingsWindow?.Refresh();
    }

    public void ToggleKeepAwake() => KeepAwake.Set(!KeepAwake.IsOn);

    /// <summary>
    /// Plays the charge sound when sounds are on and shows the battery level in the HUD.
    /// </summary>
    public void OnChargingStarted(int percent)
    {
        PlayUiSound("oriel-charge.wav");
        ShowHud(HudKind.Battery, percent, $"Charging  ·  {percent}%");
    }

    private void PlayUiSound(string file)
    {
        // With Oriel's sounds off nothing plays, and a missing sound file is skipped.
        if (!Settings.Appearance.OrielSounds) return;
        string path = Path.Combine(SoundsFolder, file);
        if (File.Exists(path)) PersonalizationController.Play(path);
    }
}
