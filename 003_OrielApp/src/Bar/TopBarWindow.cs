using Microsoft.UI.Dispatching;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Oriel.App.Display;
using Oriel.App.Dock;
using Oriel.App.Ui;
using Oriel.Core;
using Oriel.Native.Desktop;
using Oriel.Native.Hosting;
using Oriel.Native.Interop;
using Oriel.Native.Platform;
using Windows.System.Power;
using Windows.UI;
using WinRT.Interop;
using WinUIEx;

namespace Oriel.App.Bar;

/// <summary>
/// The bar along the top of one screen: Oriel's menu, the app in front with its menus, and on the
/// right the focus countdown, Clips, search, the status glyphs that open Control Center (a wheel
/// turn over them steps the volume, or with Ctrl the brightness) and the clock that opens the day
/// panel. Each screen has its own, in the strip its appbar holds back.
///
/// <para>Like the dock it never takes focus of its own; it becomes activatable only while one of its
/// flyouts is open, so the app in front keeps the keyboard.</para>
/// </summary>
internal sealed class TopBarWindow : Window
{
    static readonly Color LightInk = Color.FromArgb(242, 255, 250, 245);
    static readonly Color DarkInk = Color.FromArgb(230, 24, 18, 32);

    readonly ShellController _shell;
    readonly BrightnessService _brightness;
    readonly nint _hwnd;
    readonly ImageBrush _frost = new();
    readonly Border _tint = new();
    readonly SolidColorBrush _ink = new(LightInk);
    readonly Grid _root;
    readonly AppMenus _menus;
    readonly TextBlock _appName, _focusText, _clock;
    readonly Button _focus, _clips, _status, _clockButton;
    readonly FontIcon _network, _volume, _battery;
    readonly DispatcherQueueTimer _tick;
    int _ticks, _nameVersion;
    nint _display;
    RECT _place;
    /// <summary>The app window the menus act on; Oriel's own surfaces never replace it.</summary>
    WindowInfo? _target;
    FlyoutBase? _openFlyout;
    FrameworkElement? _openAt;
    Flyout? _controlFlyout, _dayFlyout, _clipsFlyout;
    ControlCenter? _controlCenter;
    DayPanel? _dayPanel;
    ClipPanel? _clipPanel;
    /// <summary>
    /// Shared by every bar, so that only the first bar to see the charger go in tells the shell.
    /// Null until the battery has been read once.
    /// </summary>
    static BatteryStatus? s_battery;

    public TopBarWindow(ShellController shell, BrightnessService brightness)
    {
        _shell = shell;
        _brightness = brightness;
        Title = "Oriel Bar";
        _hwnd = WindowNative.GetWindowHandle(this);
        SystemBackdrop = new TransparentTintBackdrop();
        _menus = new AppMenus(shell, () => _target, RunInTarget);

        var left = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(6, 0, 0, 0) };
        var mark = new Ellipse
        {
            Width = 13, Height = 13,
            Fill = new LinearGradientBrush
            {
                StartPoint = new Windows.Foundation.Point(0, 0), EndPoint = new Windows.Foundation.Point(1, 1),
                GradientStops =
                {
                    new GradientStop { Color = Color.FromArgb(255, 255, 179, 138), Offset = 0 },
                    new GradientStop { Color = Color.FromArgb(255, 232, 120, 154), Offset = 1 },
                },
            },
        };
        var markButton = BarButton(mark, b => Open(OrielMenu(), b, FlyoutPlacementMode.BottomEdgeAlignedLeft), "Oriel");
        // A right click on the mark peeks at the hidden Windows taskbar; a second one puts it away.
        markButton.RightTapped += (_, _) => _shell.PeekTaskbar();
        left.Children.Add(markButton);
        _appName = Text("Desktop");
        _appName.FontWeight = Microsoft.UI.Text.FontWeights.SemiBold;
        _appName.MaxWidth = 240;
        _appName.TextTrimming = TextTrimming.CharacterEllipsis;
        left.Children.Add(BarButton(_appName, b => Open(AppMenu(), b, FlyoutPlacementMode.BottomEdgeAlignedLeft)));
        foreach (var title in AppMenus.Titles)
            left.Children.Add(BarButton(Text(title), b => Open(_menus.Build(title), b, FlyoutPlacementMode.BottomEdgeAlignedLeft)));

        var right = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(0, 0, 6, 0) };
        _focusText = Text("");
        _focus = BarButton(Row(Icon("\uE916"), _focusText), b => Open(FocusMenu(), b, FlyoutPlacementMode.BottomEdgeAlignedRight), "Focus");
        _focus.Visibility = Visibility.Collapsed;
        _clips = BarButton(Icon("\uE77F"), _ => ToggleClips(), "Clips");
        _clips.Visibility = shell.Settings.ClipboardHistory ? Visibility.Visible : Visibility.Collapsed;
        ToolTipService.SetToolTip(_clips, shell.ClipsShortcut is { } key ? $"Clips ({key})" : "Clips");
        _network = Icon("\uE701");
        _battery = Icon("\uE83F");
        _volume = Icon("\uE995");
        _status = BarButton(Row(_network, _battery, _volume), _ => ToggleControlCenter(), "Control Center");
        _status.PointerWheelChanged += OnStatusWheel;
        // A right click opens Windows' own Quick Settings, for what Control Center does not hold.
        _status.RightTapped += (_, _) => _shell.OpenQuickSettings();
        _clock = Text("");
        _clockButton = BarButton(_clock, _ => ToggleDayPanel(), "Date and time");
        right.Children.Add(_focus);
        right.Children.Add(_clips);
        right.Children.Add(BarButton(Icon("\uE721"), _ => _shell.ToggleLauncher(), "Search"));
        right.Children.Add(_status);
        right.Children.Add(_clockButton);

        _root = new Grid { Background = _frost, RequestedTheme = ElementTheme.Dark };
        _root.ColumnDefinitions.Add(new ColumnDefinition());
        _root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        Grid.SetColumnSpan(_tint, 2);
        Grid.SetColumn(right, 1);
        _root.Children.Add(_tint);
        _root.Children.Add(left);
        _root.Children.Add(right);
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

        // One tick a second keeps the clock on the minute; the status is read every fifth.
        _tick = DispatcherQueue.CreateTimer();
        _tick.Interval = TimeSpan.FromSeconds(1);
        _tick.Tick += (_, _) => Tick();
        _tick.Start();
        Tick();
        UpdateStatus();
        UpdateGlass();
        Frost.Changed += UpdateGlass;
        Closed += (_, _) => { _tick.Stop(); Frost.Changed -= UpdateGlass; };
    }

    /// <summary>The screen this bar was last placed on; 0 before its first place is known.</summary>
    public nint DisplayHandle => _display;

    /// <summary>Moves the bar into the strip its appbar reserved, in device pixels.</summary>
    public void PlaceAt(RECT rect)
    {
        _place = rect;
        _display = Displays.At(rect.Left + 1, rect.Top + 1).Handle;
        AppWindow.MoveAndResize(new Windows.Graphics.RectInt32(rect.Left, rect.Top, rect.Width, rect.Height));
        UpdateGlass();
    }

    public void ShowWithoutFocus() => AppWindow.Show(activateWindow: false);

    /// <summary>Takes the bar away for a full-screen app or a passing moment, and brings it back.</summary>
    public void SetHiddenForFullscreen(bool hidden)
    {
        _openFlyout?.Hide();
        if (hidden) AppWindow.Hide();
        // A bar not yet placed waits for its first place before it shows.
        else if (_display != 0) AppWindow.Show(activateWindow: false);
    }

    /// <summary>
    /// Lines the wallpaper's frost up behind the bar and picks the ink for it: a light sky under
    /// the bar takes dark ink, a dark one light ink. With no frost the tint alone carries the bar.
    /// </summary>
    public void UpdateGlass()
    {
        var display = _display != 0 ? Displays.Describe(_display) : Displays.Primary();
        var scale = display.Scale;
        Frost.Position(_frost, (_place.Left - display.Bounds.Left) / scale, (_place.Top - display.Bounds.Top) / scale,
            display.Bounds.Width / scale, display.Bounds.Height / scale);
        var light = Frost.Image is not null && Frost.TopLuminance > 0.6;
        _ink.Color = light ? DarkInk : LightInk;
        _root.RequestedTheme = light ? ElementTheme.Light : ElementTheme.Dark;
        _tint.Background = new SolidColorBrush(light
            ? Color.FromArgb(0x40, 0xFF, 0xFF, 0xFF)
            : Color.FromArgb(Frost.Image is null ? (byte)0xB4 : (byte)0x59, 0x17, 0x12, 0x22));
    }

    /// <summary>
    /// Shows the app in front. <paramref name="identity"/> is the name Oriel's own windows give
    /// themselves; other windows are named by the shell. Oriel's surfaces (this bar, its flyouts,
    /// the dock, search) come undescribed, so the window in front is asked for its process: they
    /// leave the last app in place, so the menus still act on it.
    /// </summary>
    public void ShowActiveApp(WindowInfo? window, string? identity)
    {
        if (identity is null && window is null
            && User32.GetWindowThreadProcessId(WindowActions.Foreground, out var process) != 0
            && process == Environment.ProcessId) return;
        _target = window;
        var version = ++_nameVersion;
        if (identity is not null || window is not { ExePath: { } exe })
        {
            _appName.Text = identity ?? "Desktop";
            return;
        }
        _appName.Text = System.IO.Path.GetFileNameWithoutExtension(exe);
        LoadName(version, window);
    }

    async void LoadName(int version, WindowInfo window)
    {
        var name = await IconCache.NameAsync(window.AppUserModelId!, window.ExePath!);
        // Another app may have come to the front while the name was read.
        if (version == _nameVersion) _appName.Text = string.IsNullOrWhiteSpace(name) ? window.Title : name;
    }

    /// <summary>Reads the network, the volume and the battery again; a charger that has just gone in is told to the shell.</summary>
    public void UpdateStatus()
    {
        UpdateNetwork();
        var sound = Volume.Get();
        _volume.Visibility = sound.Available ? Visibility.Visible : Visibility.Collapsed;
        _volume.Glyph = VolumeGlyph(sound.Percent, sound.Muted);
        var battery = PowerManager.BatteryStatus;
        var percent = PowerManager.RemainingChargePercent;
        _battery.Visibility = battery == BatteryStatus.NotPresent ? Visibility.Collapsed : Visibility.Visible;
        _battery.Glyph = BatteryGlyph(percent, battery == BatteryStatus.Charging);
        ToolTipService.SetToolTip(_status, battery == BatteryStatus.NotPresent ? null : $"Battery {percent}%");
        if (battery == BatteryStatus.Charging && s_battery is { } before && before != BatteryStatus.Charging)
            _shell.OnChargingStarted(percent);
        s_battery = battery;
    }

    /// <summary>The network glyph as Control Center reads it, read off the UI thread; faint while offline.</summary>
    async void UpdateNetwork()
    {
        var network = await Task.Run(ControlCenter.ReadNetwork);
        _network.Glyph = ControlCenter.NetworkGlyph(network);
        _network.Opacity = network.Online ? 1 : 0.45;
    }

    /// <summary>
    /// A wheel turn over the status icons steps the volume by 2, or with Ctrl held the brightness
    /// by 5, and shows the new level in the HUD.
    /// </summary>
    void OnStatusWheel(object sender, PointerRoutedEventArgs e)
    {
        int direction = Math.Sign(e.GetCurrentPoint(_status).Properties.MouseWheelDelta);
        if (direction == 0) return;
        e.Handled = true;
        if (e.KeyModifiers.HasFlag(Windows.System.VirtualKeyModifiers.Control))
        {
            _brightness.Step(5 * direction);
            _shell.ShowHud(HudKind.Brightness, _brightness.Level);
            return;
        }
        var sound = Volume.Get();
        if (!sound.Available) return;
        // Setting a level unmutes, as Windows' own volume keys do.
        int level = Math.Clamp(sound.Percent + 2 * direction, 0, 100);
        Volume.Set(level);
        _volume.Glyph = VolumeGlyph(level, muted: false);
        _shell.ShowHud(HudKind.Volume, level);
    }

    /// <summary>The speaker glyph for a level: crossed out when muted, otherwise with up to three waves.</summary>
    public static string VolumeGlyph(double level, bool muted) => muted ? "\uE74F" : level switch
    {
        <= 0 => "\uE992",
        < 34 => "\uE993",
        < 67 => "\uE994",
        _ => "\uE995",
    };

    /// <summary>The battery glyph for a charge, one step per ten percent, with the plug while charging.</summary>
    internal static string BatteryGlyph(double percent, bool charging)
    {
        var step = (int)Math.Clamp(percent / 10, 0, 10);
        if (charging) return step switch { 10 => "\uEA93", 9 => "\uE83E", _ => ((char)(0xE85A + step)).ToString() };
        return step == 10 ? "\uE83F" : ((char)(0xE850 + step)).ToString();
    }

    /// <summary>The focus countdown, or null when no focus is running.</summary>
    public void ShowFocus(string? countdown)
    {
        _focusText.Text = countdown ?? "";
        _focus.Visibility = countdown is null ? Visibility.Collapsed : Visibility.Visible;
    }

    public void SetClipsVisible(bool visible)
    {
        _clips.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
        if (!visible && _openAt == _clips) _openFlyout?.Hide();
    }

    /// <summary>Opens the clipboard history under its button, or closes it when it is open.</summary>
    public void ToggleClips()
    {
        var flyout = ClipsFlyout();
        if (!flyout.IsOpen) _clipPanel!.Refresh();
        Open(flyout, _clips, FlyoutPlacementMode.BottomEdgeAlignedRight);
    }

    public void PrewarmClips() => ClipsFlyout();
    public void PrewarmControlCenter() => ControlFlyout();
    public void PrewarmDayPanel() => DayFlyout();

    void ToggleControlCenter()
    {
        var flyout = ControlFlyout();
        if (!flyout.IsOpen) _ = _controlCenter!.RefreshAsync();
        Open(flyout, _status, FlyoutPlacementMode.BottomEdgeAlignedRight);
    }

    void ToggleDayPanel()
    {
        var flyout = DayFlyout();
        if (!flyout.IsOpen) _dayPanel!.Refresh();
        Open(flyout, _clockButton, FlyoutPlacementMode.BottomEdgeAlignedRight);
    }

    Flyout ClipsFlyout()
    {
        if (_clipsFlyout is not null) return _clipsFlyout;
        _clipPanel = new ClipPanel(_shell.Clips, Paste);
        return _clipsFlyout = Panel(_clipPanel);
    }

    Flyout ControlFlyout()
    {
        if (_controlFlyout is not null) return _controlFlyout;
        _controlCenter = new ControlCenter(_shell, _brightness) { Width = 360 };
        _controlFlyout = Panel(_controlCenter);
        _controlCenter.RequestClose = _controlFlyout.Hide;
        return _controlFlyout;
    }

    Flyout DayFlyout()
    {
        if (_dayFlyout is not null) return _dayFlyout;
        // The Windows clock opens the notifications with their calendar, so the day panel offers that too.
        _dayPanel = new DayPanel(
            () => CloseThen(() => _shell.OpenUri("outlookcal:")),
            () => CloseThen(ShellShortcuts.Notifications));
        return _dayFlyout = Panel(_dayPanel);
    }

    /// <summary>A clip is pasted into the app in front: it goes on the clipboard, then the app gets Ctrl+V.</summary>
    void Paste(string text)
    {
        _clipsFlyout?.Hide();
        if (_shell.CopyClip(text)) RunInTarget(() => KeyChord.Send(VK.Control, KeyChord.Letter('V')));
    }

    /// <summary>The bar took the foreground for its flyout, so the app gets it back before its keys are sent.</summary>
    void RunInTarget(Action action)
    {
        if (_target is { } target && WindowActions.Exists(target.Handle)) WindowActions.Activate(target.Handle);
        Delay.Run(DispatcherQueue, 60, action);
    }

    void CloseThen(Action action)
    {
        _openFlyout?.Hide();
        Delay.Run(DispatcherQueue, 140, action);
    }

    /// <summary>
    /// Shows a flyout under a bar button, closing whichever was open; the same button again only
    /// closes it. The bar is activatable while a flyout is open, so it can take keys and clicks.
    /// </summary>
    void Open(FlyoutBase flyout, FrameworkElement at, FlyoutPlacementMode placement)
    {
        var again = _openAt == at && _openFlyout is { IsOpen: true };
        _openFlyout?.Hide();
        if (again) return;
        _openFlyout = flyout;
        _openAt = at;
        // Presses on the bar reach its buttons rather than dismissing, so a second click toggles.
        flyout.OverlayInputPassThroughElement = _root;
        flyout.Closed -= OnFlyoutClosed;
        flyout.Closed += OnFlyoutClosed;
        SurfaceWindow.SetActivatable(_hwnd, true);
        WindowActions.Activate(_hwnd);
        try
        {
            flyout.ShowAt(at, new FlyoutShowOptions { Placement = placement });
        }
        catch (Exception ex)
        {
            _openFlyout = null;
            _openAt = null;
            SurfaceWindow.SetActivatable(_hwnd, false);
            Log.Error("Could not open a top bar flyout", ex);
        }
    }

    void OnFlyoutClosed(object? sender, object e)
    {
        // A flyout closed because another replaced it leaves the bar activatable for the new one.
        if (!ReferenceEquals(sender, _openFlyout)) return;
        _openFlyout = null;
        _openAt = null;
        SurfaceWindow.SetActivatable(_hwnd, false);
    }

    /// <summary>A panel flyout in the shell's dark, rounded glass.</summary>
    static Flyout Panel(FrameworkElement content)
    {
        content.RequestedTheme = ElementTheme.Dark;
        return new Flyout
        {
            Content = content,
            ShouldConstrainToRootBounds = false,
            FlyoutPresenterStyle = new Style(typeof(FlyoutPresenter))
            {
                Setters =
                {
                    new Setter(FlyoutPresenter.PaddingProperty, new Thickness(14)),
                    new Setter(FlyoutPresenter.CornerRadiusProperty, new CornerRadius(20)),
                    new Setter(FlyoutPresenter.BackgroundProperty, new SolidColorBrush(Color.FromArgb(242, 29, 23, 43))),
                    new Setter(FlyoutPresenter.BorderBrushProperty, new SolidColorBrush(Color.FromArgb(48, 255, 255, 255))),
                    new Setter(FlyoutPresenter.MaxWidthProperty, 520d),
                },
            },
        };
    }

    /// <summary>Oriel's own menu: the same commands as the tray icon's.</summary>
    MenuFlyout OrielMenu()
    {
        var flyout = new MenuFlyout { ShouldConstrainToRootBounds = false };
        foreach (var command in _shell.OrielCommands())
        {
            if (command.IsSeparator) { flyout.Items.Add(new MenuFlyoutSeparator()); continue; }
            var item = command.Checked is { } on ? new ToggleMenuFlyoutItem { IsChecked = on } : new MenuFlyoutItem();
            item.Text = command.Text;
            item.IsEnabled = command.Enabled && command.Run is not null;
            if (command.Run is { } run) item.Click += (_, _) => Delay.Run(DispatcherQueue, 90, run);
            flyout.Items.Add(item);
        }
        return flyout;
    }

    /// <summary>The app's own menu: its windows to bring forward, and hiding or quitting it.</summary>
    MenuFlyout AppMenu()
    {
        var flyout = new MenuFlyout { ShouldConstrainToRootBounds = false };
        var windows = _shell.WindowsOf(_target).Take(12).ToList();
        foreach (var window in windows)
            flyout.Items.Add(Item(window.Title, () => WindowActions.Activate(window.Handle)));
        if (windows.Count > 0)
        {
            flyout.Items.Add(new MenuFlyoutSeparator());
            flyout.Items.Add(Item($"Hide {_appName.Text}", () => windows.ForEach(w => WindowActions.Minimize(w.Handle))));
            flyout.Items.Add(Item($"Quit {_appName.Text}", () => windows.ForEach(w => WindowActions.Close(w.Handle))));
        }
        else flyout.Items.Add(Item("Oriel Settings…", _shell.ShowSettings));
        return flyout;
    }

    MenuFlyout FocusMenu()
    {
        var flyout = new MenuFlyout { ShouldConstrainToRootBounds = false };
        flyout.Items.Add(Item("5 more minutes", () => _shell.ExtendFocus(5)));
        flyout.Items.Add(Item("End focus", () => _shell.EndFocus()));
        return flyout;
    }

    /// <summary>A menu item whose action runs once the menu has closed.</summary>
    MenuFlyoutItem Item(string text, Action action)
    {
        var item = new MenuFlyoutItem { Text = text };
        item.Click += (_, _) => Delay.Run(DispatcherQueue, 90, action);
        return item;
    }

    void Tick()
    {
        var now = DateTime.Now;
        _clock.Text = now.ToString("ddd d MMM") + "   " + now.ToString("t");
        if (++_ticks % 5 == 0) UpdateStatus();
    }

    Button BarButton(UIElement content, Action<Button> click, string? name = null)
    {
        var button = new Button
        {
            Content = content, Foreground = _ink, Background = new SolidColorBrush(Microsoft.UI.Colors.Transparent),
            BorderThickness = new Thickness(0), Padding = new Thickness(9, 0, 9, 0), Margin = new Thickness(0, 2, 0, 2),
            VerticalAlignment = VerticalAlignment.Stretch, CornerRadius = new CornerRadius(6),
        };
        if (name is not null) AutomationProperties.SetName(button, name);
        button.Click += (_, _) => click(button);
        return button;
    }

    TextBlock Text(string text) => new() { Text = text, FontSize = 13, Foreground = _ink, VerticalAlignment = VerticalAlignment.Center };

    FontIcon Icon(string glyph) => new() { Glyph = glyph, FontSize = 14, Foreground = _ink };

    static StackPanel Row(params UIElement[] children)
    {
        var row = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8 };
        foreach (var child in children) row.Children.Add(child);
        return row;
    }
}
