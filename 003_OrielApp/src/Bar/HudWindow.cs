using Microsoft.UI.Dispatching;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Oriel.App.Display;
using Oriel.App.Ui;
using Oriel.Native.Hosting;
using Windows.UI;
using WinRT.Interop;
using WinUIEx;

namespace Oriel.App.Bar;

/// <summary>
/// The on-screen indicator: a frosted pill low on the active screen with the kind's glyph, a label
/// and, for levels, a meter. It never takes a click or focus, and fades away on its own a moment
/// after the last change.
/// </summary>
internal sealed class HudWindow : Window
{
    /// <summary>The pill's size and its meter's length, in DIPs; the gap keeps it clear of the dock.</summary>
    const double Wide = 280, High = 64, Meter = 176, Gap = 40;

    static readonly SolidColorBrush Ink = new(Color.FromArgb(242, 255, 250, 245));

    readonly nint _hwnd;
    readonly ImageBrush _frost = new();
    readonly Grid _root;
    readonly FontIcon _glyph;
    readonly TextBlock _label;
    readonly Border _track, _fill;
    readonly DispatcherQueueTimer _hide;
    bool _shown;

    public HudWindow()
    {
        Title = "Oriel HUD";
        _hwnd = WindowNative.GetWindowHandle(this);
        SystemBackdrop = new TransparentTintBackdrop();

        _glyph = new FontIcon { FontSize = 22, Foreground = Ink, VerticalAlignment = VerticalAlignment.Center };
        _label = new TextBlock
        {
            FontSize = 13, FontWeight = Microsoft.UI.Text.FontWeights.SemiBold, Foreground = Ink,
            TextTrimming = TextTrimming.CharacterEllipsis,
        };
        _fill = new Border
        {
            CornerRadius = new CornerRadius(3), HorizontalAlignment = HorizontalAlignment.Left,
            Background = new LinearGradientBrush
            {
                StartPoint = new Windows.Foundation.Point(0, 0), EndPoint = new Windows.Foundation.Point(1, 0),
                GradientStops =
                {
                    new GradientStop { Color = Color.FromArgb(255, 255, 179, 138), Offset = 0 },
                    new GradientStop { Color = Color.FromArgb(255, 232, 120, 154), Offset = 1 },
                },
            },
        };
        _track = new Border
        {
            Width = Meter, Height = 6, CornerRadius = new CornerRadius(3), HorizontalAlignment = HorizontalAlignment.Left,
            Background = new SolidColorBrush(Color.FromArgb(46, 255, 255, 255)), Child = _fill,
        };
        var text = new StackPanel { Spacing = 8, VerticalAlignment = VerticalAlignment.Center, Children = { _label, _track } };
        var row = new Grid { ColumnSpacing = 14, Padding = new Thickness(20, 0, 20, 0) };
        row.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        row.ColumnDefinitions.Add(new ColumnDefinition());
        Grid.SetColumn(text, 1);
        row.Children.Add(_glyph);
        row.Children.Add(text);

        // Frost behind, the shell's dusky tint over it, and a faint rim.
        _root = new Grid
        {
            Opacity = 0, RequestedTheme = ElementTheme.Dark,
            Children =
            {
                new Border
                {
                    CornerRadius = new CornerRadius(High / 2), Background = _frost,
                    BorderBrush = new SolidColorBrush(Color.FromArgb(0x38, 0xFF, 0xFF, 0xFF)), BorderThickness = new Thickness(1),
                    Child = new Border
                    {
                        CornerRadius = new CornerRadius(High / 2),
                        Background = new SolidColorBrush(Color.FromArgb(0xB4, 0x17, 0x12, 0x22)), Child = row,
                    },
                },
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
        SurfaceWindow.MakeClickThrough(_hwnd);

        // Each Show restarts the wait, so a run of key presses keeps the pill up.
        _hide = DispatcherQueue.CreateTimer();
        _hide.Interval = TimeSpan.FromMilliseconds(1600);
        _hide.IsRepeating = false;
        _hide.Tick += (_, _) => Hide();
        Closed += (_, _) => _hide.Stop();
    }

    /// <summary>
    /// Shows <paramref name="kind"/> at <paramref name="level"/> (0 to 100). The label defaults to
    /// the level; volume, brightness and battery also get the meter.
    /// </summary>
    public void Show(HudKind kind, double level, bool muted, string? label)
    {
        level = Math.Clamp(level, 0, 100);
        _glyph.Glyph = kind switch
        {
            HudKind.Volume => TopBarWindow.VolumeGlyph(level, muted),
            HudKind.Brightness => "\uE706",
            HudKind.Battery => TopBarWindow.BatteryGlyph(level, charging: true),
            HudKind.Focus => "\uE916",
            _ => "\uE8A9",
        };
        _label.Text = label ?? (muted ? "Muted" : $"{Math.Round(level)}%");
        _track.Visibility = kind is HudKind.Volume or HudKind.Brightness or HudKind.Battery
            ? Visibility.Visible : Visibility.Collapsed;
        _fill.Width = muted ? 0 : Meter * level / 100;
        Place();
        if (!_shown)
        {
            _shown = true;
            AppWindow.Show(activateWindow: false);
            Motion.FadeTo(_root, 1, 140);
        }
        _hide.Stop();
        _hide.Start();
    }

    /// <summary>Centred low on the screen in use, just above its work area's bottom edge.</summary>
    void Place()
    {
        var display = Displays.Active();
        var scale = display.Scale;
        var left = display.Bounds.Left + (display.Bounds.Width - Wide * scale) / 2;
        var top = display.WorkArea.Bottom - (High + Gap) * scale;
        Frost.Position(_frost, (left - display.Bounds.Left) / scale, (top - display.Bounds.Top) / scale,
            display.Bounds.Width / scale, display.Bounds.Height / scale);
        AppWindow.MoveAndResize(new Windows.Graphics.RectInt32(
            (int)Math.Round(left), (int)Math.Round(top), (int)Math.Ceiling(Wide * scale), (int)Math.Ceiling(High * scale)));
    }

    void Hide()
    {
        _shown = false;
        // A Show during the fade sets _shown again and keeps the window up.
        Motion.FadeTo(_root, 0, 260, () => { if (!_shown) AppWindow.Hide(); });
    }
}
