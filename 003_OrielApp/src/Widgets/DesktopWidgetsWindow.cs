using System.Globalization;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Text;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.Graphics;
using Windows.UI;
using Oriel.App.Ui;
using Oriel.Core;
using Oriel.Core.Settings;
using Oriel.Native.Hosting;
using Oriel.Native.Platform;
using WinUIEx;

namespace Oriel.App.Widgets;

/// <summary>
/// The clock — drawn STRAIGHT on the wallpaper. It lives at the desktop layer, so everything
/// *actually* on the desktop always draws over it. When a window opens back up the clock hides
/// itself — there is no honest way to leave ink behind a window that then moves.
/// </summary>
internal sealed class DesktopWidgetsWindow : Window
{
    private readonly nint _hwnd;
    private readonly Func<WidgetSettings> _settings;
    private readonly StackPanel _panel;
    private readonly TextBlock _date, _dateShadow, _time, _timeShadow;
    private readonly DispatcherQueueTimer _timer;

    private bool _visible;
    private bool _fadingOut;

    public DesktopWidgetsWindow(Func<WidgetSettings> settings)
    {
        _settings = settings;
        Title = "Oriel Clock";
        _hwnd = WinRT.Interop.WindowNative.GetWindowHandle(this);
        SystemBackdrop = new TransparentTintBackdrop();

        (_date, _dateShadow) = Line("Segoe UI Variable Text", FontWeights.SemiBold, spacing: 160);
        (_time, _timeShadow) = Line("Segoe UI Variable Display", FontWeights.ExtraLight, spacing: 0);

        _panel = new StackPanel { Spacing = 0 };
        _panel.Children.Add(Layered(_dateShadow, _date));
        _panel.Children.Add(Layered(_timeShadow, _time));

        Content = new Grid { Background = new SolidColorBrush(Microsoft.UI.Colors.Transparent), Padding = new Thickness(8), Children = { _panel } };

        var presenter = OverlappedPresenter.Create();
        presenter.SetBorderAndTitleBar(false, false);
        presenter.IsResizable = false;
        presenter.IsMaximizable = false;
        presenter.IsMinimizable = false;
        AppWindow.SetPresenter(presenter);
        AppWindow.IsShownInSwitchers = false;

        // A floating surface — so it can come off the desktop and back.
        SurfaceWindow.MakeFloatingSurface(_hwnd);

        _timer = DispatcherQueue.CreateTimer();
        _timer.Interval = TimeSpan.FromSeconds(1); // minutes move slowly — a second keeps the date true
        _timer.Tick += (_, _) => Tick();

        ApplyStyle();
    }

    internal bool IsShown => _visible;

    internal void ApplyStyle()
    {
        var s = _settings();
        var size = s.ClockSize switch { ClockSize.Small => 64, ClockSize.Large => 132, _ => 96 };

        var place = s.ClockPlace switch
        {
            ClockPlace.TopLeft => HorizontalAlignment.Left,
            ClockPlace.Centre => HorizontalAlignment.Center,
            _ => HorizontalAlignment.Right,
        };
        var align = s.ClockPlace switch
        {
            ClockPlace.TopLeft => TextAlignment.Left,
            ClockPlace.Centre => TextAlignment.Center,
            _ => TextAlignment.Right,
        };

        foreach (var t in new[] { _date, _dateShadow })
        {
            // The date is 16% of the clock size, so Medium (96) gives 15.
            t.FontSize = Math.Round(size * 0.16);
            t.TextAlignment = align;
        }
        foreach (var t in new[] { _time, _timeShadow })
        {
            t.FontSize = size;
            t.TextAlignment = align;
            // The negative top margin pulls the large digits up under the date, 12% of the size:
            // 96 gives −11.52.
            t.Margin = new Thickness(0, -size * 0.12, 0, 0);
        }
        _panel.HorizontalAlignment = place; // and the clock sits where it is set to

        Tick();
        // Only a visible clock is moved; SetVisible places it again when it is shown.
        if (_visible) Place();
    }

    private void Place()
    {
        var s = _settings();
        var display = Displays.Primary();
        // Same size table as ApplyStyle; the two must stay in step or the window will not fit the
        // text.
        var size = s.ClockSize switch { ClockSize.Small => 64, ClockSize.Large => 132, _ => 96 };

        // Example: Large (132) at scale 1.5 gives a width of 132 × 4.6 × 1.5 ≈ 910 px.
        var width = (int)(size * 4.6 * display.Scale);
        // Two lines of text plus the padding. Medium (96) at scale 1.0 gives 96 × 1.45 + 30 ≈ 169
        // px.
        var height = (int)((size * 1.45 + 30) * display.Scale);
        var margin = (int)(56 * display.Scale);
        var x = s.ClockPlace switch
        {
            ClockPlace.TopLeft => display.WorkArea.Left + margin,
            ClockPlace.Centre => display.Bounds.Left + (display.Bounds.Width - width) / 2,
            _ => display.WorkArea.Right - width - margin,
        };

        // Centred sits 14% down the monitor; the corner positions sit 40 px (scaled) below the
        // work-area top.
        var y = s.ClockPlace == ClockPlace.Centre
            ? display.Bounds.Top + (int)(display.Bounds.Height * 0.14)
            : display.WorkArea.Top + (int)(40 * display.Scale);

        AppWindow.MoveAndResize(new RectInt32(x, y, width, height));

        // The clock is only its own text — cut everything else away so there is no box sitting on
        // the desktop. The region is in pixels.
        SurfaceWindow.ClipToSelf(_hwnd, width, height);
    }

    /// <summary>
    /// Show it on the desktop, or hide it the moment something opens. Leaving it up would strand
    /// the ink over the window's new spot.
    /// </summary>
    internal void SetVisible(bool visible)
    {
        // A call that matches the current state is skipped, except while a fade-out is running: a
        // show then has to cancel it.
        if (visible == _visible && !_fadingOut) return;

        if (visible)
        {
            Log.Info("Clock: desktop is clear, showing");
            _visible = true;
            // Clearing the flag here is what makes the pending fade-out completion skip its Hide.
            _fadingOut = false; // if a fade-out was still running, the completion checks this and backs off
            Place();
            AppWindow.Show(activateWindow: false);
            SurfaceWindow.RemoveFrame(_hwnd); // after the MoveAndResize above, which puts a taskbar frame back on
            SurfaceWindow.SendToBottom(_hwnd); // behind EVERY window — icons and all
            Tick();
            _timer.Start();
            // Always back in step — if a fade-out was part way down when it was asked back up, it
            // would otherwise come back faint.
            _panel.Opacity = 1;
            Motion.Entrance([_panel]);
        }
        else
        {
            // Hiding while already hidden does nothing; this also keeps a second fade from being
            // started.
            if (!_visible) return;
            Log.Info("Clock: a window opened, hiding");
            _visible = false;
            // Set before the fade starts, so a show arriving during the 140 ms fade can cancel the
            // Hide.
            _fadingOut = true;
            _timer.Stop();

            Motion.FadeTo(_panel, 0, 140, () =>
            {
                // The show path clears _fadingOut, so a stale completion leaves the window up.
                if (!_fadingOut) return; // it was asked to come back up first
                _fadingOut = false;
                AppWindow.Hide();
            });
        }
    }

    private void Tick()
    {
        var now = DateTime.Now;
        var culture = CultureInfo.CurrentCulture;
        // Upper-casing uses the same culture as the formatting, so the rules stay consistent for
        // the language.
        var date = now.ToString("dddd, d MMMM", culture).ToUpper(culture);
        // The AM/PM designator is dropped, and the space it leaves is trimmed off.
        var time = now.ToString(culture.DateTimeFormat.ShortTimePattern.Replace("tt", "").Trim(), culture);

        // Text is only set when it changes, so the per-second tick does not re-lay out the panel
        // every second.
        if (_date.Text != date) _date.Text = _dateShadow.Text = date;
        if (_time.Text != time) _time.Text = _timeShadow.Text = time;
    }

    /// <summary>The one line of ink: a white line, with a dark one underneath.</summary>
    private static (TextBlock Main, TextBlock Shadow) Line(string font, Windows.UI.Text.FontWeight weight, int spacing)
    {
        TextBlock Make(Color c) => new()
        {
            FontFamily = new FontFamily(font),
            FontWeight = weight,
            CharacterSpacing = spacing,
            Foreground = new SolidColorBrush(c),
            IsHitTestVisible = false,
        };
        // A dark hair below the last pixel row — ink you cannot separate from the picture it is on.
        var shadow = Make(Color.FromArgb(0x55, 0x10, 0x08, 0x18));
        // The shadow is the same text drawn 2 px lower, so it shows as a dark edge under the
        // white.
        shadow.RenderTransform = new Microsoft.UI.Xaml.Media.TranslateTransform { X = 0, Y = 2 };

        return (Make(Color.FromArgb(0xF2, 0xFF, 0xFA, 0xF5)), shadow);
    }

    /// <summary>
    /// The shadow is added first, so it draws underneath the text.
    /// </summary>
    private static Grid Layered(UIElement shadow, UIElement text) => new() { Children = { shadow, text } };
}
