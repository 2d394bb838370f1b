using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Oriel.App.Ui;
using Oriel.Core.Desktop;
using Oriel.Native.Hosting;
using Windows.UI;
using WinUIEx;
using Thickness = Microsoft.UI.Xaml.Thickness;
using UColor = Windows.UI.Color;
using UiTextTrimming = Microsoft.UI.Xaml.TextTrimming;
using UiVerticalAlignment = Microsoft.UI.Xaml.VerticalAlignment;

namespace Oriel.App.Widgets;

/// <summary>
/// The greeting shown at boot: a borderless, click-through card carrying the person's
/// avatar, a greeting by name and the time, which fades in, holds and fades away.
/// </summary>
internal sealed class WelcomeWindow : Window
{
    private const double WidthDip = 380;
    private const double HeightDip = 96;

    private readonly nint _hwnd;
    private readonly Border _card;
    private readonly TextBlock _hello;
    private readonly TextBlock _time;
    private readonly TranslateTransform _drop = new();

    /// <summary>
    /// A generation counter for the show: every Play() starts a new one, and a run
    /// that has been superseded by a later Play refuses to go on. The hide-after-hold
    /// timers are the things that have to be able to be called off, and this is how
    /// they are called off.
    /// </summary>
    private int _session;

    public WelcomeWindow()
    {
        Title = "Oriel Welcome";
        // The native handle is needed by the SurfaceWindow calls below and in Play.
        _hwnd = WinRT.Interop.WindowNative.GetWindowHandle(this);
        SystemBackdrop = new TransparentTintBackdrop();

        _hello = new TextBlock
        {
            FontSize = 17,
            FontWeight = Microsoft.UI.Text.FontWeights.SemiBold,
            Foreground = new SolidColorBrush(UColor.FromArgb(242, 255, 250, 245)),
            TextTrimming = UiTextTrimming.CharacterEllipsis,
        };
        _time = new TextBlock
        {
            FontSize = 12.5,
            Foreground = new SolidColorBrush(UColor.FromArgb(168, 255, 250, 245)),
            Margin = new Thickness(0, 2, 0, 0),
        };

        var words = new StackPanel { VerticalAlignment = UiVerticalAlignment.Center };
        words.Children.Add(_hello);
        words.Children.Add(_time);

        var row = new Grid { ColumnSpacing = 14 };
        row.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        row.ColumnDefinitions.Add(new ColumnDefinition());
        Grid.SetColumn(words, 1);
        row.Children.Add(words);

        // A dark, translucent card with a faint light rim; it starts hidden.
        _card = new Border
        {
            Margin = new Thickness(8),
            Padding = new Thickness(16, 12, 20, 12),
            CornerRadius = new CornerRadius(24),
            Background = new SolidColorBrush(UColor.FromArgb(214, 29, 22, 44)),
            BorderBrush = new SolidColorBrush(UColor.FromArgb(56, 255, 255, 255)),
            BorderThickness = new Thickness(1),
            Child = row,
            Opacity = 0,
            RenderTransform = _drop,
        };

        // Forced dark: this sits on whatever wallpaper the user has, and our ink and the
        // card's dark fill are a pair.
        var surface = new Grid { RequestedTheme = ElementTheme.Dark, IsHitTestVisible = false };
        surface.Children.Add(_card);
        Content = surface;

        // No frame, no resizing, always on top and kept out of the task switchers.
        var presenter = OverlappedPresenter.Create();
        presenter.SetBorderAndTitleBar(false, false);
        presenter.IsResizable = false;
        presenter.IsAlwaysOnTop = true;
        AppWindow.SetPresenter(presenter);
        AppWindow.IsShownInSwitchers = false;

        SurfaceWindow.MakeFloatingSurface(_hwnd);
        // Together with the non-hit-testable surface, this keeps the card from ever taking pointer
        // input.
        SurfaceWindow.MakeClickThrough(_hwnd);
    }

    /// <summary>
    /// Fills the greeting card with a sample evening greeting, lifts it out of the window
    /// and hands it back to the caller, leaving the window empty, so another surface can
    /// compose this exact control instead of building a second greeting that has to match it.
    /// </summary>
    internal UIElement PreparePreview()
    {
        // Hour 19 is fixed, so the preview always shows the evening greeting whatever the clock
        // says.
        _hello.Text = Moments.Greeting(19, Avatar.Person().Name);
        _time.Text = $"{DateTime.Now.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern, System.Globalization.CultureInfo.CurrentCulture)}  ·  {DateTime.Now.ToString("dddd, d MMMM", System.Globalization.CultureInfo.CurrentCulture)}";

        // One child means the avatar has not been inserted yet. This keeps the preview and Play
        // from adding a second one.
        if (_card.Child is Grid row && row.Children.Count == 1)
        {
            row.Children.Insert(0, Avatar.Make(52));
        }

        _card.Opacity = 1;
        _drop.Y = 0;

        // A XAML element can have only one parent, so the content is detached before being handed
        // out. The window is left with no content afterwards.
        var content = Content;
        Content = null;
        return content!;
    }

    /// <summary>The greeting itself. It is the whole of this window's job.</summary>
    public void Play()
    {
        // Each show takes a new number, so the hide timers queued by any earlier Play see a
        // mismatch and do nothing.
        var session = ++_session;

        var (name, _) = Avatar.Person();
        var now = DateTime.Now;
        _hello.Text = Moments.Greeting(now.Hour, name);
        _time.Text = $"{now.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern, System.Globalization.CultureInfo.CurrentCulture)}  ·  {now.ToString("dddd, d MMMM", System.Globalization.CultureInfo.CurrentCulture)}";

        // Their own picture, added once, the first time the greeting is shown.
        if (_card.Child is Grid row && row.Children.Count == 1)
        {
            row.Children.Insert(0, Avatar.Make(52));
        }

        var screen = Displays.Primary();
        // Pixels are computed from the DIP size. At a scale of 1.5, 380 x 96 becomes 570 x 144.
        var width = (int)(WidthDip * screen.Scale);
        var height = (int)(HeightDip * screen.Scale);

        // Centred horizontally, just below the top of the work area.
        AppWindow.MoveAndResize(new Windows.Graphics.RectInt32
        {
            X = screen.Bounds.Left + ((screen.Bounds.Width - width) / 2),
            Y = screen.WorkArea.Top + (int)(14 * screen.Scale),
            Width = width,
            Height = height,
        });
        // Shown without activation, so whatever the user was typing into keeps focus.
        AppWindow.Show(false);
        SurfaceWindow.RemoveFrame(_hwnd);

        // The card starts 18 DIP above its resting place and slides down to 0 over 520 ms as it
        // fades in.
        _drop.Y = -18;
        Run(1, 0, 520);

        // Held for a little over three seconds, then lifted away and hidden.
        Delay.Run(DispatcherQueue, 3200, () =>
        {
            // A later Play has taken over the window. It owns the card now, so this run stops.
            if (session != _session)
            {
                return;
            }

            // The card fades out while rising 12 DIP over 420 ms. The hide below waits 440 ms, so
            // it lands about 20 ms after the fade ends.
            Run(0, -12, 420);
            Delay.Run(DispatcherQueue, 440, () =>
            {
                // Checked again because a Play can arrive during the fade-out, and hiding then
                // would cut off the new greeting.
                if (session == _session)
                {
                    AppWindow.Hide();
                }
            });
        });
    }

    /// <summary>Fades the card to an opacity while sliding it to a vertical offset.</summary>
    private void Run(double opacity, double y, int ms)
    {
        // The fade and the slide share one ease and one duration, so they move in step.
        var ease = new ExponentialEase { Exponent = 4, EasingMode = EasingMode.EaseOut };

        var fade = new DoubleAnimation
        {
            To = opacity,
            Duration = TimeSpan.FromMilliseconds(ms),
            EasingFunction = ease,
        };
        Storyboard.SetTarget(fade, _card);
        Storyboard.SetTargetProperty(fade, "Opacity");

        var slide = new DoubleAnimation
        {
            To = y,
            Duration = TimeSpan.FromMilliseconds(ms),
            EasingFunction = ease,
        };
        Storyboard.SetTarget(slide, _drop);
        Storyboard.SetTargetProperty(slide, "Y");

        var storyboard = new Storyboard();
        storyboard.Children.Add(fade);
        storyboard.Children.Add(slide);
        storyboard.Begin();
    }
}
