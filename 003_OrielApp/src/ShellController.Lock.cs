using Oriel.App.Pro;
using Oriel.App.Ui;
using Oriel.App.Widgets;
using Oriel.Core;
using Oriel.Core.Licensing;
using Oriel.Native.Platform;

namespace Oriel.App;

internal sealed partial class ShellController
{
    /// <summary>The free trial has ended and no licence was entered: Windows is put back as it was
    /// until Oriel is activated.</summary>
    private bool _lockedOut;
    public bool LockedOut => _lockedOut;

    private LockCurtainWindow? _curtain;
    /// <summary>
    /// Starts true so that a first comparison against a PC without Pro triggers an update.
    /// </summary>
    private bool _lastPro = true;

    private void CheckTrial()
    {
        // Only an expired trial restarts; a restart with --after then starts locked out.
        if (_lockedOut || _stopping || Pro.State is not ProState.TrialEnded) return;
        Log.Info("The free trial has ended");
        RestartOriel("trial ended");
    }

    private void EnterLockedOut()
    {
        _lockedOut = true;
        Log.Info("Trial ended without a licence: Windows is back to normal until Oriel is activated");
        SetClipsListening(false);
        // Run off the UI thread because restoring touches files and the registry.
        Task.Run(() => SystemRestore.RestoreAll(_backup, "trial ended"));
        Delay.Run(_ui, 1200, ShowPro);
    }

    /// <summary>Starts a new Oriel and closes this one. <c>--after</c> makes the new process wait for this one
    /// to close before it applies Oriel's look, so that two of them never write the same system state at once.</summary>
    private void RestartOriel(string reason)
    {
        try
        {
            var info = new System.Diagnostics.ProcessStartInfo(
                Environment.ProcessPath!, $"--after {Environment.ProcessId}") { UseShellExecute = false };
            System.Diagnostics.Process.Start(info)?.Dispose();
        }
        catch (Exception ex)
        {
            Log.Error("Could not restart Oriel", ex);
            // If the new process cannot start, this one keeps running rather than leaving nothing.
            return;
        }
        Shutdown(reason);
    }

    private void MaybeShowTrialEnded()
    {
        _lastPro = Pro.HasPro;
        // The notice is shown only once.
        if (Pro.State != ProState.TrialEnded || Settings.Pro.TrialEndNoticeShown) return;
        Settings.Pro.TrialEndNoticeShown = true;
        SaveSettings();
        ApplyProFeatures();
        Delay.Run(_ui, 6000, ShowPro);
    }

    private void ApplyProFeatures()
    {
        _lastPro = Pro.HasPro;
        ApplyAppearance();
        // Without Pro the dimmer is raised to at least 20.
        if (!_lastPro && _brightness is not null && _brightness.Level < 20) _brightness.Set(20);
        UpdateWidgets();
        _settingsWindow?.Refresh();
    }

    public void ShowPro() => (_settingsWindow ??= new SettingsWindow(this)).Open(SettingsPage.Pro);

    /// <summary>
    /// While locked out Settings always opens on the Pro page.
    /// </summary>
    public void ShowSettings() =>
        (_settingsWindow ??= new SettingsWindow(this)).Open(_lockedOut ? SettingsPage.Pro : SettingsPage.General);

    public void ShowShortcuts() => (_settingsWindow ??= new SettingsWindow(this)).Open(SettingsPage.Shortcuts);

    /// <summary>The session was unlocked: welcome the user back.</summary>
    private void OnUnlocked()
    {
        _locked = false;
        _rest?.End();
        if (!Settings.Widgets.WelcomeBack || _stopping) return;
        // Waits 650 ms so the animation plays after the desktop is back.
        Delay.Run(_ui, 650, () =>
        {
            try { (_welcome ??= new WelcomeWindow()).Play(); }
            catch (Exception ex) { Log.Warn("Welcome back unavailable", ex); }
        });
    }

    private void SetChromeHiddenForMoment(bool hide)
    {
        // Fullscreen hiding takes priority; this would otherwise undo it.
        if (_hiddenForFullscreen) return; // the full-screen state already owns visibility
        _dock?.SetHiddenForFullscreen(hide);
        foreach (var bar in Bars) bar.SetHiddenForFullscreen(hide);
    }

    /// <summary>Locks the PC behind a short curtain; without the animation it simply locks.</summary>
    public void LockScreenNow()
    {
        try
        {
            _curtain ??= new LockCurtainWindow();
            SetChromeHiddenForMoment(true);
            // The curtain runs the lock when its animation ends.
            _curtain.Play(PowerActions.Lock);
            // Chrome comes back after 2.1 s.
            Delay.Run(_ui, 2100, () => SetChromeHiddenForMoment(false));
        }
        catch (Exception ex)
        {
            Log.Warn("Lock animation unavailable", ex);
            SetChromeHiddenForMoment(false);
            PowerActions.Lock();
        }
    }

    /// <summary>Called when the user is asked to step away: the dock and bars make way for the rest screen.</summary>
    public void ShowRest()
    {
        if (_stopping || _locked) return;
        try
        {
            var look = Settings.Appearance;
            bool alive = look.SkyLife && Pro.HasPro && look.OrielWallpaper;
            if (_rest is null)
            {
                _rest = new RestWindow();
                // Subscribed once, since the window is created only once.
                _rest.Ended += () => SetChromeHiddenForMoment(false);
            }
            SetChromeHiddenForMoment(true);
            _rest.Open(look.Theme, alive, AppearanceController.CurrentWallpaper());
        }
        catch (Exception ex)
        {
            Log.Warn("Rest mode unavailable", ex);
            SetChromeHiddenForMoment(false);
        }
    }
}
