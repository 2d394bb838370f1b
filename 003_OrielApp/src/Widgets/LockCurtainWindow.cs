/*
 * Shows a full-screen frosted picture with the date, time, the person's name and an avatar, fades
 * and zooms it in, calls the supplied lock action partway through, then hides itself. The
 * constructor builds the visual tree once and sets up a borderless, always-on-top window. Play
 * fills in the texts for the current moment, sizes the window to the primary display, resets the
 * start values, runs one storyboard and schedules two delayed steps on the window's dispatcher
 * queue. PreparePreview fills the same tree with a given picture and hands the root element out
 * for display elsewhere.
 */
using System.Globalization;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Oriel.App.Display;
using Oriel.App.Ui;
using Oriel.Core;
using Oriel.Native.Hosting;
using Oriel.Native.Platform;
using WinRT.Interop;
using WinUIEx;

namespace Oriel.App.Widgets;

/// A cinematic frame around the system lock: a frosted, dimmed picture with a soft zoom,
/// the clock and the person. It plays just before the computer is actually locked, so the
/// screen is still awake to show it, then locks underneath and hides again.
internal sealed class LockCurtainWindow : Window
{
    readonly nint _hwnd;
    readonly Grid _root;
    readonly TextBlock _date;
    readonly TextBlock _time;
    readonly TextBlock _name;
    readonly StackPanel _clock;
    readonly StackPanel _person;
    /// <summary>
    /// True from the start of Play until the delayed cleanup 2000 ms later; a second Play call in
    /// that span returns at once and its lock action is never run.
    /// </summary>
    bool _playing;

    readonly ImageBrush _frost = new();
    /// <summary>
    /// Its centre is set to the middle of the screen in Play, so the 1.08 to 1 scale shrinks toward
    /// the middle rather than the top-left corner.
    /// </summary>
    readonly ScaleTransform _zoom = new() { CenterX = 0, CenterY = 0 };
    readonly TranslateTransform _clockRise = new();
    readonly TranslateTransform _personRise = new();

    public LockCurtainWindow()
    {
        Title = "Oriel Lock";
        _hwnd = WindowNative.GetWindowHandle(this);
        SystemBackdrop = new WinUIEx.TransparentTintBackdrop();

        var ink = new SolidColorBrush(Windows.UI.Color.FromArgb(242, 255, 250, 245));

        _date = new TextBlock
        {
            FontFamily = new FontFamily("Segoe UI Variable Text"),
            FontSize = 22,
            FontWeight = FontWeights.SemiBold,
            HorizontalAlignment = HorizontalAlignment.Center,
            Foreground = ink,
            Opacity = 0.9
        };
        // The negative top margin pulls the large time up toward the date line above it.
        _time = new TextBlock
        {
            FontFamily = new FontFamily("Segoe UI Variable Display"),
            FontSize = 128,
            FontWeight = FontWeights.SemiBold,
            HorizontalAlignment = HorizontalAlignment.Center,
            Margin = new Thickness(0, -16, 0, 0),
            Foreground = ink
        };

        _clock = new StackPanel
        {
            HorizontalAlignment = HorizontalAlignment.Center,
            VerticalAlignment = VerticalAlignment.Top,
            Margin = new Thickness(0, 84, 0, 0),
            Children = { _date, _time },
            RenderTransform = _clockRise
        };

        _name = new TextBlock
        {
            FontSize = 16,
            FontWeight = FontWeights.SemiBold,
            HorizontalAlignment = HorizontalAlignment.Center,
            Foreground = ink,
            Margin = new Thickness(0, 12, 0, 0)
        };
        var pill = new Border
        {
            CornerRadius = new CornerRadius(14),
            Padding = new Thickness(16, 6, 16, 7),
            Margin = new Thickness(0, 12, 0, 0),
            HorizontalAlignment = HorizontalAlignment.Center,
            Background = new SolidColorBrush(Windows.UI.Color.FromArgb(51, 255, 255, 255)),
            BorderBrush = new SolidColorBrush(Windows.UI.Color.FromArgb(48, 255, 255, 255)),
            BorderThickness = new Thickness(1),
            Child = new TextBlock
            {
                Text = "Locking",
                FontSize = 12.5,
                Foreground = new SolidColorBrush(Windows.UI.Color.FromArgb(200, 255, 250, 245))
            }
        };
        _person = new StackPanel
        {
            HorizontalAlignment = HorizontalAlignment.Center,
            VerticalAlignment = VerticalAlignment.Bottom,
            Margin = new Thickness(0, 0, 0, 96),
            Children = { _name, pill },
            RenderTransform = _personRise
        };

        // Children stack in insertion order: the frosted picture at the bottom, then the darkening
        // gradient, then the clock and the person block on top. The root starts fully transparent.
        _root = new Grid { Opacity = 0, RequestedTheme = ElementTheme.Dark };
        _root.Children.Add(new Border { Background = _frost, RenderTransform = _zoom });
        // The gradient runs top to bottom with alpha 64, then 38 at the middle, then 112, so the
        // lower part, behind the person block, is darkest.
        _root.Children.Add(new Border
        {
            Background = new LinearGradientBrush
            {
                StartPoint = new Windows.Foundation.Point(0, 0),
                EndPoint = new Windows.Foundation.Point(0, 1),
                GradientStops =
                {
                    new GradientStop { Color = Windows.UI.Color.FromArgb(64, 12, 9, 20), Offset = 0 },
                    new GradientStop { Color = Windows.UI.Color.FromArgb(38, 12, 9, 20), Offset = 0.5 },
                    new GradientStop { Color = Windows.UI.Color.FromArgb(112, 12, 9, 20), Offset = 1 }
                }
            }
        });
        _root.Children.Add(_clock);
        _root.Children.Add(_person);

        Content = _root;

        // The window has no border or title bar, cannot be resized, maximized or minimized, stays
        // above other windows and is kept out of the window switchers.
        var presenter = OverlappedPresenter.Create();
        presenter.SetBorderAndTitleBar(false, false);
        presenter.IsResizable = false;
        presenter.IsMaximizable = false;
        presenter.IsMinimizable = false;
        presenter.IsAlwaysOnTop = true;
        AppWindow.SetPresenter(presenter);
        AppWindow.IsShownInSwitchers = false;

        SurfaceWindow.MakeFloatingSurface(_hwnd);
    }

    /// <summary>
    /// The avatar inserted here gets no "avatar" tag. Setting Content to null detaches the root
    /// from this window, so the caller can place the returned element in another tree.
    /// </summary>
    internal UIElement PreparePreview(ImageSource picture)
    {
        _frost.ImageSource = picture;
        _frost.Stretch = Microsoft.UI.Xaml.Media.Stretch.UniformToFill;
        _date.Text = DateTime.Now.ToString("dddd, d MMMM", CultureInfo.CurrentCulture);
        // Removing "tt" drops the AM/PM designator from the short time pattern; for example "h:mm
        // tt" becomes "h:mm " and Trim leaves "h:mm".
        _time.Text = DateTime.Now.ToString(
            CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern.Replace("tt", "").Trim(),
            CultureInfo.CurrentCulture);
        _name.Text = Avatar.Person().Name;
        var avatar = Avatar.Make(88);
        avatar.HorizontalAlignment = HorizontalAlignment.Center;
        _person.Children.Insert(0, avatar);
        _root.Opacity = 1;
        Content = null;
        return _root;
    }

    public void Play(Action lockNow)
    {
        if (_playing) { return; }
        _playing = true;

        // Cover the screen the lock will show: the primary display, sized in device-independent pixels.
        var d = Displays.Primary();
        // Display bounds are divided by the scale to get device-independent size; a width of 2560
        // at scale 1.25 gives 2048.
        var wDip = d.Bounds.Width / d.Scale;
        var hDip = d.Bounds.Height / d.Scale;
        Frost.Position(_frost, 0, 0, wDip, hDip);

        var now = DateTime.Now;
        var culture = CultureInfo.CurrentCulture;
        _date.Text = now.ToString("dddd, d MMMM", culture);
        _time.Text = now.ToString(culture.DateTimeFormat.ShortTimePattern.Replace("tt", "").Trim(), culture);
        _name.Text = Avatar.Person().Name;
        // A tagged avatar is only inserted if the first child of the person block is not already
        // one, so repeated plays do not stack avatars.
        if (_person.Children[0] is not FrameworkElement f || f.Tag as string != "avatar")
        {
            var avatar = Avatar.Make(88);
            avatar.Tag = "avatar";
            avatar.HorizontalAlignment = HorizontalAlignment.Center;
            _person.Children.Insert(0, avatar);
        }

        // The window is placed in raw display coordinates, while the picture and zoom centre use
        // the device-independent size computed above.
        AppWindow.MoveAndResize(new Windows.Graphics.RectInt32(d.Bounds.Left, d.Bounds.Top, d.Bounds.Width, d.Bounds.Height));
        SurfaceWindow.ClipToSelf(_hwnd, d.Bounds.Width, d.Bounds.Height);

        // Start values are reset on every play: invisible, zoomed to 1.08, clock 24 up and person
        // block 30 down. The storyboard then moves each back to its resting value.
        _root.Opacity = 0;
        _zoom.CenterX = wDip / 2;
        _zoom.CenterY = hDip / 2;
        _zoom.ScaleX = _zoom.ScaleY = 1.08;
        _clockRise.Y = -24;
        _personRise.Y = 30;

        // The window is shown without taking activation.
        AppWindow.Show(activateWindow: false);
        ZOrder.ToFront(_hwnd);

        // Fade-in takes 340 ms, the clock 600 ms, the person block 640 ms and the zoom 700 ms.
        var storyboard = new Storyboard();
        storyboard.Children.Add(Anim(_root, "Opacity", 1, 340));
        storyboard.Children.Add(Anim(_zoom, "ScaleX", 1, 700));
        storyboard.Children.Add(Anim(_zoom, "ScaleY", 1, 700));
        storyboard.Children.Add(Anim(_clockRise, "Y", 0, 600));
        storyboard.Children.Add(Anim(_personRise, "Y", 0, 640));
        storyboard.Begin();

        // The veil is already lit when the screen locks underneath it.
        Delay.Run(DispatcherQueue, 700, () =>
        {
            try { lockNow(); }
            catch (Exception e) { Log.Error("Lock failed", e); }
        });
        // After 2000 ms the window is hidden, the storyboard stopped, the root made transparent
        // again and the guard cleared, so the next Play starts from a clean state.
        Delay.Run(DispatcherQueue, 2000, () =>
        {
            AppWindow.Hide();
            storyboard.Stop();
            _root.Opacity = 0;
            _playing = false;
        });
    }

    /// <summary>
    /// Builds one eased animation to a target value. The exponential ease-out with exponent 5 puts
    /// most of the movement at the start. EnableDependentAnimation lets the animation run even
    /// where the framework would treat it as dependent and would otherwise skip it.
    /// </summary>
    static DoubleAnimation Anim(DependencyObject target, string property, double to, int ms)
    {
        var animation = new DoubleAnimation
        {
            To = to,
            Duration = TimeSpan.FromMilliseconds(ms),
            EasingFunction = new ExponentialEase { EasingMode = EasingMode.EaseOut, Exponent = 5 },
            EnableDependentAnimation = true
        };
        Storyboard.SetTarget(animation, target);
        Storyboard.SetTargetProperty(animation, property);
        return animation;
    }
}
