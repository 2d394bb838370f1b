/*
 * Shows a full-screen, topmost rest screen over the primary display: the wallpaper with a slow
 * scale-and-pan drift, an optional animated scene from SceneMotion, and a clock with the date.
 * Open records the foreground window and the last-input stamp, sizes and clips the window to the
 * display, fades it in and starts a 150 ms timer. Each tick refreshes the clock and, once 700 ms
 * have passed, ends Rest if the input stamp has changed. End raises Ended at once, and only after
 * its fade-out stops the animations, drops the picture, hides the window and reactivates the
 * recorded window. IsOpen guards both calls, so a repeated call returns at once.
 */
using Microsoft.UI.Dispatching;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Oriel.App.Ui;
using Oriel.Core;
using Oriel.Core.Appearance;
using Oriel.Native.Desktop;
using Oriel.Native.Hosting;
using Oriel.Native.Platform;
using Windows.Foundation;
using Windows.Graphics;
using WinUIEx;
using WinRT.Interop;

namespace Oriel.App.Widgets;

/// <summary>
/// Oriel Rest: the screensaver, and a little presence while you are away.
///
/// Covers the desktop with the themed wallpaper and a slow living drift, under a large centered
/// clock and the date. Any key or a mouse move settles you back to where you were with a
/// short fade.
/// </summary>
internal sealed class RestWindow : Window
{
    /// <summary>
    /// Native handle, taken once in the constructor and used for the surface, clip, z-order and
    /// activation calls.
    /// </summary>
    private readonly IntPtr _hwnd;
    private readonly Grid _root;
    private readonly Border _picture;
    private readonly ImageBrush _image = new() { Stretch = Stretch.UniformToFill };
    private readonly CompositeTransform _drift = new();
    private readonly Canvas _sceneCanvas = new() { IsHitTestVisible = false };
    /// <summary>
    /// Fills _sceneCanvas with the theme's moving elements; it is built on an Open only when alive
    /// is set.
    /// </summary>
    private readonly SceneMotion _scene;
    private readonly TextBlock _date;
    private readonly TextBlock _time;
    private readonly TextBlock _hint;
    private readonly DispatcherQueueTimer _tick;
    /// <summary>
    /// Replaced on each Open; the end-of-fade callback in End stops the current one.
    /// </summary>
    private Storyboard? _driftStory;
    /// <summary>
    /// Idle.LastInputStamp taken at open; Watch treats any later difference as the user returning.
    /// </summary>
    private uint _inputAtOpen;
    /// <summary>
    /// Foreground window when Rest opened, reactivated after the fade-out if it still exists.
    /// </summary>
    private IntPtr _returnTo;
    /// <summary>
    /// Environment.TickCount64 in milliseconds at open, used for the 700 ms settling check in
    /// Watch.
    /// </summary>
    private double _openedAt;

    public RestWindow()
    {
        Title = "Oriel Rest";
        _hwnd = WindowNative.GetWindowHandle(this);

        // An effectively-transparent backdrop: the base under everything is then transparent,
        // ready to be clipped to exactly the display.
        SystemBackdrop = new TransparentTintBackdrop();

        _scene = new SceneMotion(_sceneCanvas);

        var light = new SolidColorBrush(Windows.UI.Color.FromArgb(242, 255, 250, 245));

        _date = new TextBlock
        {
            FontSize = 24, FontWeight = Microsoft.UI.Text.FontWeights.SemiBold,
            Foreground = light, Opacity = 0.9, HorizontalAlignment = HorizontalAlignment.Center,
        };
        _time = new TextBlock
        {
            FontFamily = new FontFamily("Segoe UI Variable Display"),
            FontSize = 150, FontWeight = Microsoft.UI.Text.FontWeights.SemiBold, Foreground = light,
            HorizontalAlignment = HorizontalAlignment.Center, Margin = new(0, -18, 0, 0),
        };
        _hint = new TextBlock
        {
            Text = "Move the mouse or press any key to come back",
            FontSize = 13,
            Foreground = new SolidColorBrush(Windows.UI.Color.FromArgb(176, 255, 250, 245)),
            HorizontalAlignment = HorizontalAlignment.Center,
            VerticalAlignment = VerticalAlignment.Bottom, Margin = new(0, 0, 0, 48),
        };

        _picture = new Border { Background = _image, RenderTransform = _drift };

        // Children stack back to front: picture, scene, edge shading, clock column, then hint. The
        // root starts at opacity 0 so Open can fade it in, and the dark background shows wherever
        // there is no wallpaper.
        _root = new Grid
        {
            Opacity = 0,
            RequestedTheme = ElementTheme.Dark,
            Background = new SolidColorBrush(Windows.UI.Color.FromArgb(255, 0x0C, 0x09, 0x14)),
            Children =
            {
                _picture,
                _sceneCanvas,
                // The clock reads the same whatever is behind it, so everything under it is given
                // the same gentle darkening at the top and bottom edges only.
                new Border
                {
                    Background = new LinearGradientBrush
                    {
                        StartPoint = new Windows.Foundation.Point(0, 0),
                        EndPoint = new Windows.Foundation.Point(0, 1),
                        GradientStops =
                        {
                            new GradientStop { Color = Windows.UI.Color.FromArgb(80, 0x08, 0x06, 0x10), Offset = 0 },
                            new GradientStop { Color = Windows.UI.Color.FromArgb(0, 0x08, 0x06, 0x10), Offset = 0.45 },
                            new GradientStop { Color = Windows.UI.Color.FromArgb(64, 0x08, 0x06, 0x10), Offset = 1 },
                        },
                    },
                },
                new StackPanel
                {
                    VerticalAlignment = VerticalAlignment.Top,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    Margin = new(0, 96, 0, 0),
                    Children = { _date, _time },
                },
                _hint,
            },
        };
        Content = _root;

        var presenter = OverlappedPresenter.Create();
        presenter.SetBorderAndTitleBar(false, false);
        presenter.IsResizable = false;
        presenter.IsMaximizable = false;
        presenter.IsMinimizable = false;
        presenter.IsAlwaysOnTop = true;
        AppWindow.SetPresenter(presenter);
        AppWindow.IsShownInSwitchers = false;
        SurfaceWindow.MakeFloatingSurface(_hwnd);
        // Activatable so the window can take focus and receive the key presses that end Rest.
        SurfaceWindow.SetActivatable(_hwnd, true);

        // Runs only while open: started at the end of Open and stopped at the start of End.
        _tick = DispatcherQueue.CreateTimer();
        _tick.Interval = TimeSpan.FromMilliseconds(150);
        _tick.Tick += (_, _) => Watch();

        // Any input at all is the way back.
        _root.KeyDown += (_, e) => { e.Handled = true; End(); };
        _root.PointerPressed += (_, e) => { e.Handled = true; End(); };
    }

    public bool IsOpen { get; private set; }

    /// <summary>Raised when Rest ends.</summary>
    public event Action? Ended;

    public void Open(OrielTheme theme, bool alive, string? wallpaper)
    {
        // A second Open while showing is ignored, so the return window and input stamp from the
        // first Open are kept.
        if (IsOpen)
        {
            return;
        }

        IsOpen = true;
        _returnTo = WindowActions.Foreground;

        // Exactly the primary display, because this one is not a decorative overlay but the
        // thing the user is left alone over.
        var display = Displays.Primary();
        // Bounds are in physical pixels; dividing by Scale gives the layout units used by the
        // scene and the drift center, e.g. 3840 wide at scale 2 gives 1920.
        double logicalWidth = display.Bounds.Width / display.Scale;
        double logicalHeight = display.Bounds.Height / display.Scale;

        // The wallpaper, decoded down to the display width and stretched to fill.
        try
        {
            // A null or missing path clears the source so only the dark background shows; an
            // exception from the load is logged and opening continues.
            _image.ImageSource = wallpaper is not null && System.IO.File.Exists(wallpaper)
                ? new BitmapImage(new Uri(wallpaper)) { DecodePixelWidth = display.Bounds.Width }
                : null;
        }
        catch (Exception ex)
        {
            Log.Warn("Rest picture unavailable", ex);
        }

        // Cleared on every open so an earlier scene does not remain when alive is false.
        _sceneCanvas.Children.Clear();
        if (alive)
        {
            _scene.Build(theme, logicalWidth, logicalHeight);
        }

        // Set before showing so the first frame already has the current time instead of waiting
        // for the first tick.
        UpdateClock();

        AppWindow.MoveAndResize(new RectInt32(
            display.Bounds.Left, display.Bounds.Top, display.Bounds.Width, display.Bounds.Height));
        SurfaceWindow.ClipToSelf(_hwnd, display.Bounds.Width, display.Bounds.Height);

        // Reset because an earlier End may have faded the root, and the 4 s delay may have faded
        // the hint to 0.
        _root.Opacity = 0;
        _hint.Opacity = 1;
        // Shown without activation, raised, then activated through both WinUI and the native
        // helper, and finally focused so key presses reach the KeyDown handler on _root.
        AppWindow.Show(activateWindow: false);
        ZOrder.ToFront(_hwnd);
        Activate();
        WindowActions.Activate(_hwnd);
        _root.Focus(FocusState.Programmatic);

        // The slow whole-picture drift underneath the living elements.
        _drift.CenterX = logicalWidth / 2;
        _drift.CenterY = logicalHeight / 2;
        _driftStory = new Storyboard();
        // Each loop is sine-eased and auto-reverses forever, so scale goes 1.0 to 1.07 and back
        // over 240 s, and the pan goes 1.5% of the width left and back over 180 s; at 1920 wide
        // that is 28.8 units.
        _driftStory.Children.Add(Loop(_drift, "ScaleX", 1.0, 1.07, 120));
        _driftStory.Children.Add(Loop(_drift, "ScaleY", 1.0, 1.07, 120));
        _driftStory.Children.Add(Loop(_drift, "TranslateX", 0, -logicalWidth * 0.015, 90));
        _driftStory.Begin();

        if (alive)
        {
            _scene.Start();
        }

        Motion.FadeTo(_root, 1, 900);
        // After 4 s the hint fades out, but only if Rest is still open by then.
        Delay.Run(DispatcherQueue, 4000, () =>
        {
            if (IsOpen)
            {
                Motion.FadeTo(_hint, 0, 1200);
            }
        });

        // Baseline for Watch: the input stamp and the open time, both taken after the window has
        // been shown and activated.
        _inputAtOpen = Idle.LastInputStamp();
        _openedAt = Environment.TickCount64;
        _tick.Start();
        Log.Info("Rest mode on");
    }

    public void End()
    {
        if (!IsOpen)
        {
            return;
        }

        // IsOpen flips and the timer stops before Ended is raised, so handlers see Rest already
        // closed and a repeat End from KeyDown, PointerPressed or Watch returns early.
        IsOpen = false;
        _tick.Stop();
        Ended?.Invoke();

        // Cleanup waits for the 260 ms fade; if Open ran meanwhile, the callback leaves the
        // reopened window untouched.
        Motion.FadeTo(_root, 0, 260, () =>
        {
            if (IsOpen)
            {
                return; // reopened while fading
            }
            _driftStory?.Stop();
            _scene.Stop();
            _image.ImageSource = null;
            AppWindow.Hide();
            // The saved window may have closed while Rest was up, so it is checked before being
            // activated.
            if (_returnTo != IntPtr.Zero && WindowActions.Exists(_returnTo))
            {
                WindowActions.Activate(_returnTo);
            }
        });
        Log.Info("Rest mode off");
    }

    private void Watch()
    {
        UpdateClock();

        // After a settling moment, any real input is the user coming back.
        if (Environment.TickCount64 - _openedAt > 700 && Idle.LastInputStamp() != _inputAtOpen)
        {
            End();
        }
    }

    private void UpdateClock()
    {
        var now = DateTime.Now;
        var culture = System.Globalization.CultureInfo.CurrentCulture;

        // The culture's short time, without the AM/PM designator.
        string time = now.ToString(culture.DateTimeFormat.ShortTimePattern.Replace("tt", "").Trim(), culture);
        // Text is assigned only when it changes, since the timer calls this every 150 ms.
        if (_time.Text != time)
        {
            _time.Text = time;
        }

        // Fixed order of weekday name, day number without a leading zero and full month name, with
        // the names taken from the current culture.
        string date = now.ToString("dddd, d MMMM", culture);
        if (_date.Text != date)
        {
            _date.Text = date;
        }
    }

    /// <summary>
    /// Builds an endless sine-eased animation from one value to another over the given seconds and
    /// back again, bound to the named property of target; used for the drift storyboard.
    /// </summary>
    private static DoubleAnimation Loop(
        Microsoft.UI.Xaml.DependencyObject target, string property, double from, double to, double seconds)
    {
        var animation = new DoubleAnimation
        {
            From = from,
            To = to,
            Duration = TimeSpan.FromSeconds(seconds),
            EasingFunction = new SineEase { EasingMode = EasingMode.EaseInOut },
            RepeatBehavior = RepeatBehavior.Forever,
            AutoReverse = true,
        };
        Storyboard.SetTarget(animation, target);
        Storyboard.SetTargetProperty(animation, property);
        return animation;
    }
}
