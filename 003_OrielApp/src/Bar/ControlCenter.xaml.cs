/*
 * Builds the quick-settings popup: round tiles for network, Bluetooth, dark mode, focus and
 * keep-awake, sliders for brightness and volume, a now-playing card and shortcut buttons.
 * RefreshAsync fills it all at once. It starts network, volume, radio, brightness and media reads
 * together, while _updating keeps the slider handlers from writing the loaded values back.
 * Clicking the Wi-Fi or Bluetooth tile hides the Modules board and builds a menu in Detail through
 * OpenMenu. Each menu opening and ShowMain bumps _menuVersion, and the async fill methods compare
 * the version they started with, dropping results meant for a menu no longer shown. Actions that
 * leave the popup go through CloseThen, which asks the host to close and runs the action a moment
 * later.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Oriel.App.Display;
using Oriel.App.Ui;
using Oriel.Core;
using Oriel.Native.Desktop;
using Oriel.Native.Platform;
using Windows.Foundation;
using Windows.Media.Control;
namespace Oriel.App.Bar;

// Oriel's answer to the little popup under the clock: the quick controls live
// on one board, with menus of their own for Wi-Fi and Bluetooth.
public sealed partial class ControlCenter : UserControl
{
    // Asking Windows who owns the net costs a beat, so it is read off the UI thread.
    internal readonly record struct NetworkInfo(bool Present, bool Wifi, bool Online, string Name);

    /// <summary>
    /// Generation counter for the Detail area. Fill methods capture it when they start and return
    /// after each await if it has changed. For example, the Wi-Fi menu opens at version 4 and the
    /// user presses Back, which makes it 5. The pending scan then sees 4 != 5 and writes nothing.
    /// </summary>
    private int _menuVersion;

    /// <summary>
    /// Semi-transparent white for secondary text, notes and trailing icons.
    /// </summary>
    private static readonly SolidColorBrush Soft = new(Windows.UI.Color.FromArgb(158, 255, 255, 255));
    private static readonly SolidColorBrush RowHover = new(Windows.UI.Color.FromArgb(28, 255, 255, 255));
    /// <summary>
    /// Warm tint for error text, used by ShowInline and by SetDetail when problem is set.
    /// </summary>
    private static readonly SolidColorBrush Problem = new(Windows.UI.Color.FromArgb(255, 255, 168, 150));
    /// <summary>
    /// List of the most recently opened Wi-Fi menu. FillWifiAsync reads it and expects its Tag to
    /// hold that menu's note TextBlock.
    /// </summary>
    private StackPanel _wifiList;

    /// <summary>
    /// Diagonal gradient behind a badge whose item is active: connected, online, or a running focus
    /// session.
    /// </summary>
    private static readonly Brush ActiveBadge = new LinearGradientBrush
    {
        StartPoint = new Windows.Foundation.Point(0, 0),
        EndPoint = new Windows.Foundation.Point(1, 1),
        GradientStops =
        {
            new GradientStop { Color = Windows.UI.Color.FromArgb(255, 255, 179, 138), Offset = 0 },
            new GradientStop { Color = Windows.UI.Color.FromArgb(255, 232, 120, 154), Offset = 1 },
        },
    };
    /// <summary>
    /// Faint fill for badges whose item is inactive.
    /// </summary>
    private static readonly Brush IdleBadge = new SolidColorBrush(Windows.UI.Color.FromArgb(38, 255, 255, 255));
    /// <summary>
    /// Round tiles that are on get this near-opaque white fill, with RoundOnIcon colouring their
    /// glyph.
    /// </summary>
    private static readonly Brush RoundOn = new SolidColorBrush(Windows.UI.Color.FromArgb(242, 255, 255, 255));
    private static readonly Brush RoundOnIcon = new SolidColorBrush(Windows.UI.Color.FromArgb(255, 217, 95, 128));
    private static readonly Brush WhiteIcon = new SolidColorBrush(Windows.UI.Color.FromArgb(255, 255, 255, 255));
    /// <summary>
    /// Off fill for round tiles, taken from the ModuleFill resource. It can only be read after
    /// InitializeComponent, so it is set in the constructor rather than being static.
    /// </summary>
    private readonly Brush _roundOff;

    private readonly ShellController _shell;
    private readonly BrightnessService _brightness;
    /// <summary>
    /// True while code itself sets slider values. The ValueChanged handlers check it so loaded
    /// values are not sent back to the system.
    /// </summary>
    private bool _updating;
    /// <summary>
    /// Mute state as last read in RefreshAsync or toggled here. Moving the volume slider clears it.
    /// </summary>
    private bool _muted;
    private bool _wifiOn;
    private bool _bluetoothOn;
    /// <summary>
    /// Media session manager, requested once by RefreshMediaAsync and reused by MediaCommand. It
    /// stays null until a request succeeds.
    /// </summary>
    private GlobalSystemMediaTransportControlsSessionManager _media;

    // Swap what the popup is showing for a settings menu, and back.
    private void ShowMain()
    {
        // A new version makes any pending Wi-Fi or Bluetooth fill discard its results.
        _menuVersion++;
        Detail.Visibility = Visibility.Collapsed;
        // Dropping the built menu means the next OpenMenu starts from an empty Detail.
        Detail.Children.Clear();
        Modules.Visibility = Visibility.Visible;
    }

    /// <summary>
    /// Builds the layout shared by the radio menus: back button, title and switch, a scrolling
    /// panel with a note above a list, and a settings link. It then swaps Modules for Detail and
    /// returns the list and note for the caller to fill. A false present disables the switch, and
    /// toggle receives the switch's new state.
    /// </summary>
    private (StackPanel, TextBlock) OpenMenu(
        string title, bool on, bool present,
        Func<bool, Task> toggle, string settingsUri, string settingsText)
    {
        // Opening a menu starts a new version, so fills still running for an earlier menu stop
        // touching the UI.
        _menuVersion++;
        Detail.Children.Clear();

        var back = new Button
        {
            Content = new FontIcon { Glyph = "\uE76B", FontSize = 12 },
            Width = 32, Height = 32, Padding = new Thickness(0),
            CornerRadius = new CornerRadius(16),
            Background = (Brush)Resources["ModuleFill"],
            BorderThickness = new Thickness(0),
        };
        AutomationProperties.SetName(back, "Back");
        back.Click += (_, _) => ShowMain();

        var heading = new TextBlock
        {
            Text = title, FontSize = 16, FontWeight = Microsoft.UI.Text.FontWeights.SemiBold,
            VerticalAlignment = VerticalAlignment.Center,
        };
        var toggleSwitch = new ToggleSwitch { IsOn = on, IsEnabled = present, OnContent = "", OffContent = "" };
        toggleSwitch.MinWidth = 0;
        toggleSwitch.HorizontalAlignment = HorizontalAlignment.Right;
        AutomationProperties.SetName(toggleSwitch, title + " on or off");
        // The switch stays disabled until the toggle delegate finishes, so quick flips cannot
        // start a second radio change while one is pending.
        toggleSwitch.Toggled += async (_, _) =>
        {
            toggleSwitch.IsEnabled = false;
            await toggle(toggleSwitch.IsOn);
            toggleSwitch.IsEnabled = true;
        };

        // Back button and switch size to their content, and the title takes the width between
        // them.
        var header = new Grid { ColumnSpacing = 10 };
        header.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        header.ColumnDefinitions.Add(new ColumnDefinition());
        header.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        header.Children.Add(back);
        Grid.SetColumn(heading, 1);
        header.Children.Add(heading);
        Grid.SetColumn(toggleSwitch, 2);
        header.Children.Add(toggleSwitch);

        var list = new StackPanel { Spacing = 2 };
        var note = new TextBlock
        {
            FontSize = 12, Foreground = Soft, TextWrapping = TextWrapping.Wrap,
            Margin = new Thickness(4, 2, 4, 2), Visibility = Visibility.Collapsed,
        };
        var moduleFill = (Brush)Resources["ModuleFill"];
        var moduleEdge = (Brush)Resources["ModuleEdge"];
        // The note sits above the list inside a scroll viewer capped at 380, so a long network
        // list scrolls instead of stretching the popup.
        var panel = new Border
        {
            CornerRadius = new CornerRadius(16), Background = moduleFill,
            BorderBrush = moduleEdge, BorderThickness = new Thickness(1), Padding = new Thickness(6),
            Child = new ScrollViewer
            {
                MaxHeight = 380, VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                Content = new StackPanel { Spacing = 6, Children = { note, list } },
            },
        };

        var settings = new HyperlinkButton
        {
            Content = settingsText, FontSize = 12.5,
            Padding = new Thickness(8, 4, 8, 4), Foreground = Soft,
        };
        // Opening settings leaves the popup, so it goes through CloseThen like the other outward
        // actions.
        settings.Click += (_, _) => CloseThen(() => _shell.OpenUri(settingsUri));

        Detail.Children.Add(header);
        Detail.Children.Add(panel);
        Detail.Children.Add(settings);
        Modules.Visibility = Visibility.Collapsed;
        // Detail is made visible before the slide animation is started on it.
        Detail.Visibility = Visibility.Visible;
        Motion.SlideIn(Detail, 0, 200, 18);
        return (list, note);
    }

    // One readable row: a badge, a name, how it's doing, and icons on the right.
    private static Button MenuRow(string glyph, string name, string detail, bool active, params string[] trailing)
    {
        // The badge shows the gradient for an active item and the faint fill otherwise.
        var badge = new Border
        {
            Width = 28, Height = 28, CornerRadius = new CornerRadius(14),
            Background = active ? ActiveBadge : IdleBadge,
            Child = new FontIcon { Glyph = glyph, FontSize = 13 },
        };
        var text = new StackPanel { VerticalAlignment = VerticalAlignment.Center };
        text.Children.Add(new TextBlock { Text = name, FontSize = 13, TextTrimming = TextTrimming.CharacterEllipsis });
        // A null detail leaves a single-line row. SetDetail adds the second line later if a click
        // needs to report something.
        if (detail != null)
        {
            text.Children.Add(new TextBlock { Text = detail, FontSize = 11, Foreground = Soft });
        }
        var icons = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 6, VerticalAlignment = VerticalAlignment.Center };
        // Trailing glyphs in the order given. For example, a secured network passes a lock glyph
        // and then bars, while an open one passes bars only.
        foreach (var g in trailing)
        {
            icons.Children.Add(new FontIcon { Glyph = g, FontSize = 12, Foreground = Soft });
        }

        // Order of children matters. SetDetail finds the text stack as grid.Children[1], which
        // holds because badge, text and icons are added in that sequence.
        var grid = new Grid { ColumnSpacing = 10 };
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        grid.ColumnDefinitions.Add(new ColumnDefinition());
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        grid.Children.Add(badge);
        Grid.SetColumn(text, 1); grid.Children.Add(text);
        Grid.SetColumn(icons, 2); grid.Children.Add(icons);

        var row = new Button
        {
            Content = grid, HorizontalAlignment = HorizontalAlignment.Stretch,
            HorizontalContentAlignment = HorizontalAlignment.Stretch,
            Padding = new Thickness(8, 6, 10, 6), CornerRadius = new CornerRadius(10),
            Background = new SolidColorBrush(Microsoft.UI.Colors.Transparent),
            BorderThickness = new Thickness(0),
        };
        // Screen readers hear the name alone, or name and detail joined, as in "Home, Connected".
        AutomationProperties.SetName(row, detail == null ? name : name + ", " + detail);
        return row;
    }

    private static TextBlock Section(string text) => new()
    {
        Text = text, FontSize = 11.5, FontWeight = Microsoft.UI.Text.FontWeights.SemiBold,
        Foreground = Soft, Margin = new Thickness(8, 8, 0, 2),
    };

    private async void OpenWifiMenu()
    {
        // The radio state is read first so the menu's switch opens showing the current on and
        // present values.
        var radios = await RadioSwitches.GetAsync(Windows.Devices.Radios.RadioKind.WiFi);
        var (list, note) = OpenMenu("Wi-Fi", radios.On, radios.Present,
            async on =>
            {
                // After a flip, the tile is updated, and the list is refilled with the version
                // current at that moment. The wait is 2500 ms after switching on and 300 ms after
                // switching off. Turning on also requests a rescan.
                await RadioSwitches.SetAsync(Windows.Devices.Radios.RadioKind.WiFi, on);
                await UpdateRadiosAsync();
                await Task.Delay(on ? 2500 : 300);
                await FillWifiAsync(_menuVersion, on);
            },
            "ms-settings:network-wifi", "Wi-Fi Settings…");
        // FillWifiAsync receives only a version, so the note rides in the list's Tag and both are
        // reached through _wifiList.
        list.Tag = note;
        _wifiList = list;
        // The first listing of a freshly opened menu always rescans.
        await FillWifiAsync(_menuVersion, rescan: true);
    }

    // A rescan asks Windows for a fresh look around rather than what was heard before.
    private async Task FillWifiAsync(int version, bool rescan)
    {
        // Works on the list of the last Wi-Fi menu and returns at once if there is none or its Tag
        // holds no TextBlock.
        var list = _wifiList;
        if (list is not { Tag: TextBlock note })
        {
            return;
        }
        var radios = await RadioSwitches.GetAsync(Windows.Devices.Radios.RadioKind.WiFi);
        // The version is checked after every await, because Back or another menu may have replaced
        // Detail meanwhile.
        if (version != _menuVersion)
        {
            return;
        }
        // Old rows are removed before the off or absent note, so a radio turned off shows no stale
        // networks.
        list.Children.Clear();
        if (!radios.On)
        {
            Say(note, radios.Present ? "Wi-Fi is off." : "This PC has no Wi-Fi.");
            return;
        }
        Say(note, "Looking for networks…");
        var (access, networks) = await WifiMenu.ScanAsync(rescan);
        if (version != _menuVersion)
        {
            return;
        }
        // Cleared again after the scan, because another fill of the same menu may have added rows
        // while this one awaited.
        list.Children.Clear();
        if (access == WifiAccess.NeedsLocation)
        {
            // Windows will not say what is around, or whether this network is
            // already known, until this app is one it lets listen.
            Say(note, "Windows shows Wi-Fi names to apps only when location is on for desktop apps.");
            var turn = new HyperlinkButton
            {
                Content = "Turn on location for desktop apps",
                FontSize = 12.5,
                Padding = new Thickness(8, 2, 8, 6),
            };
            turn.Click += (_, _) => CloseThen(() => _shell.OpenUri("ms-settings:privacy-location"));
            list.Children.Add(turn);
            return;
        }
        if (access == WifiAccess.NoAdapter)
        {
            Say(note, "Wi-Fi isn't available right now.");
            return;
        }
        // A null message hides the note whenever at least one network was found.
        Say(note, networks.Count == 0 ? "No networks nearby." : null);
        // Connected networks first, then the ones to join.
        var current = networks.Where(n => n.Connected).ToList();
        // Connected networks come first. The heading reads "Other networks" when something is
        // connected and "Networks" when nothing is.
        var others = networks.Where(n => !n.Connected).ToList();
        foreach (var n in current)
        {
            list.Children.Add(WifiRow(n, version));
        }
        if (others.Count > 0)
        {
            list.Children.Add(Section(current.Count > 0 ? "Other networks" : "Networks"));
            foreach (var n in others)
            {
                list.Children.Add(WifiRow(n, version));
            }
        }
    }

    /// <summary>
    /// Values of 1 or less share the first glyph, 2 and 3 have their own, and anything above 3
    /// falls to the last.
    /// </summary>
    private static string Bars(int bars) => bars switch { <= 1 => "\uE872", 2 => "\uE873", 3 => "\uE874", _ => "\uE701" };

    /// <summary>
    /// Returns a holder whose first child is the row, and ShowInline replaces anything below it. A
    /// click on a connected network offers Disconnect, and a secured network Windows does not know
    /// asks for a password. Any other network is joined without a password first, falling back to
    /// the password box if a secured one fails.
    /// </summary>
    private FrameworkElement WifiRow(WifiNetwork n, int version)
    {
        string[] icons = n.Secured ? new[] { "\uE72E", Bars(n.Bars) } : new[] { Bars(n.Bars) };
        // The second line reads "Connected", or "Saved" for a known network, or is left out.
        var row = MenuRow("\uE701", n.Ssid, n.Connected ? "Connected" : n.Known ? "Saved" : null, n.Connected, icons);

        var holder = new StackPanel { Spacing = 4 };
        holder.Children.Add(row);
        row.Click += async (_, _) =>
        {
            if (n.Connected)
            {
                ShowInline(holder, null, "Disconnect", async _ =>
                {
                    WifiMenu.Disconnect();
                    // After a short pause the list is refilled with the row's own version, so a
                    // newer menu is left alone. Returning null shows no error.
                    await Task.Delay(800);
                    await FillWifiAsync(version, false);
                    return null;
                });
                return;
            }
            if (n.Secured && !n.Known)
            {
                ShowInline(holder, "Password", "Join", async password =>
                {
                    var problem = await WifiMenu.ConnectAsync(n.Ssid, password);
                    // A null result from ConnectAsync means success. Any other string is shown
                    // under the password box as the error.
                    if (problem == null)
                    {
                        await Task.Delay(600);
                        await FillWifiAsync(version, false);
                        RefreshAfterJoin();
                    }
                    return problem;
                });
                return;
            }
            // One Windows has the password for joins straight away.
            SetDetail(row, "Joining…");
            // A null outcome means the join worked. Otherwise it holds the message to show.
            var outcome = await WifiMenu.ConnectAsync(n.Ssid, null);
            // A secured network that would not join without a password falls back to asking for
            // one inline.
            if (outcome != null && n.Secured)
            {
                ShowInline(holder, "Password", "Join",
                    async password => await WifiMenu.ConnectAsync(n.Ssid, password));
                return;
            }
            if (outcome != null)
            {
                // For an open network, the failure message replaces the row's second line in the
                // error colour.
                SetDetail(row, outcome, problem: true);
            }
            else
            {
                await FillWifiAsync(version, false);
                RefreshAfterJoin();
            }
        };
        return holder;
    }

    // Connecting takes a moment before Windows reports the new network.
    private async Task RefreshAfterJoin()
    {
        // Waits 1.5 s, then reads connectivity on a worker thread and updates the Wi-Fi tile's
        // glyph, name and badge.
        await Task.Delay(1500);
        var net = await Task.Run(ReadNetwork);
        ApplyNetwork(net);
    }

    // Asking for a password: the box grows under the row, for that one network.
    private static void ShowInline(StackPanel holder, string passwordLabel, string button, Func<string, Task<string>> action)
    {
        // Everything under the row (Children[0]) is removed, so clicking again replaces the
        // earlier box and error line instead of stacking another.
        while (holder.Children.Count > 1)
        {
            holder.Children.RemoveAt(1);
        }
        // A null label gives a button only, as for Disconnect, and the action then receives a null
        // password.
        PasswordBox box = null;
        if (passwordLabel != null)
        {
            box = new PasswordBox { PlaceholderText = passwordLabel, CornerRadius = new CornerRadius(8), MinWidth = 160 };
        }
        var go = new Button { Content = button, CornerRadius = new CornerRadius(8), Padding = new Thickness(12, 4, 12, 5) };
        var error = new TextBlock { FontSize = 11.5, Foreground = Problem, TextWrapping = TextWrapping.Wrap, Visibility = Visibility.Collapsed };

        // Shared by the button and the Enter key. The button is disabled and shows an ellipsis
        // while the action runs, so it cannot be sent twice. Afterwards a returned message is
        // shown in red, and a null result hides the error line.
        async void Go()
        {
            go.IsEnabled = false;
            go.Content = "…";
            var problem = await action(box?.Password);
            go.IsEnabled = true;
            go.Content = button;
            error.Text = problem ?? "";
            error.Visibility = problem == null ? Visibility.Collapsed : Visibility.Visible;
        }

        // The indent of 44 on the left puts the box to the right of the row's badge column.
        var inline = new Grid { ColumnSpacing = 8, Margin = new Thickness(44, 0, 6, 6) };
        inline.ColumnDefinitions.Add(new ColumnDefinition());
        inline.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        if (box != null)
        {
            inline.Children.Add(box);
        }
        Grid.SetColumn(go, 1);
        inline.Children.Add(go);
        go.Click += (_, _) => Go();
        if (box != null)
        {
            box.KeyDown += (_, e) => { if (e.Key == Windows.System.VirtualKey.Enter) Go(); };
            // Focus is requested on Loaded because the box is not in the visual tree yet when it
            // is created.
            box.Loaded += (_, _) => box.Focus(FocusState.Programmatic);
        }
        holder.Children.Add(inline);
        // The error line is added last, so the holder holds row, input grid and error, and the
        // loop above removes both extras.
        holder.Children.Add(new Border
        {
            Margin = new Thickness(44, 0, 6, 4),
            Child = error,
        });
    }

    // Reports what the click made of the row on its second line, adding one if needed.
    private static void SetDetail(Button row, string text, bool problem = false)
    {
        // Relies on MenuRow's layout: a Grid content with the text stack at index 1. Any other
        // shape is ignored.
        if (row.Content is not Grid grid || grid.Children[1] is not StackPanel textStack)
        {
            return;
        }
        // Rows built with a null detail have only the name line, so a second line is added on
        // first use.
        if (textStack.Children.Count < 2)
        {
            textStack.Children.Add(new TextBlock { FontSize = 11 });
        }
        var detailLine = (TextBlock)textStack.Children[1];
        detailLine.Text = text;
        // The colour is reset to soft when problem is false, so a later status no longer shows an
        // earlier error's red.
        detailLine.Foreground = problem ? Problem : Soft;
    }

    private static void Say(TextBlock note, string text)
    {
        // A null text empties and hides the note, and any other text shows it.
        note.Text = text ?? "";
        note.Visibility = text == null ? Visibility.Collapsed : Visibility.Visible;
    }

    // Bluetooth is a way of getting at the devices already paired. Switching a
    // radio on by itself connects nothing, so the rows carry their own state.
    private async void OpenBluetoothMenu()
    {
        var radios = await RadioSwitches.GetAsync(Windows.Devices.Radios.RadioKind.Bluetooth);
        // Declared before OpenMenu because the toggle lambda captures them, but they are assigned
        // only after OpenMenu returns, hence the null check inside it.
        StackPanel list = null;
        TextBlock note = null;
        var panel = OpenMenu("Bluetooth", radios.On, radios.Present,
            async on =>
            {
                await RadioSwitches.SetAsync(Windows.Devices.Radios.RadioKind.Bluetooth, on);
                await UpdateRadiosAsync();
                await Task.Delay(on ? 1500 : 300);
                if (list != null && note != null)
                {
                    // Refills with the version current after the wait, not the one from when the
                    // menu opened.
                    await FillBluetoothAsync(_menuVersion, list, note);
                }
            },
            "ms-settings:bluetooth", "Bluetooth Settings…");
        list = panel.Item1;
        note = panel.Item2;
        await FillBluetoothAsync(_menuVersion, list, note);
    }

    private async Task FillBluetoothAsync(int version, StackPanel list, TextBlock note)
    {
        // Uses the same version check after each await as the Wi-Fi fill.
        var radios = await RadioSwitches.GetAsync(Windows.Devices.Radios.RadioKind.Bluetooth);
        if (version != _menuVersion)
        {
            return;
        }
        list.Children.Clear();
        if (!radios.On)
        {
            Say(note, radios.Present ? "Bluetooth is off." : "This PC has no Bluetooth.");
            return;
        }
        Say(note, "Looking for your devices…");
        var devices = await BluetoothMenu.ListAsync();
        if (version != _menuVersion)
        {
            return;
        }
        // The note is hidden when devices exist. The "My devices" heading is added either way once
        // the radio is on.
        Say(note, devices.Count == 0 ? "No devices paired yet. Add one in Bluetooth settings." : null);
        list.Children.Add(Section("My devices"));
        foreach (var d in devices)
        {
            // Each known device kind gets its own glyph, and any other kind uses the default.
            var glyph = d.Kind switch
            {
                BluetoothKind.Audio => "\uE7F6",
                BluetoothKind.Keyboard => "\uE765",
                BluetoothKind.Mouse => "\uE962",
                BluetoothKind.Phone => "\uE8EA",
                BluetoothKind.Computer => "\uE7F8",
                _ => "\uE702",
            };
            // Only devices with an audio endpoint can be connected or disconnected from here. The
            // others get a tooltip and a click message instead.
            var canSwitch = d.AudioEndpoint != null;
            var row = MenuRow(glyph, d.Name,
                d.Connected ? "Connected" : canSwitch ? "Not connected · click to connect" : "Not connected",
                d.Connected);
            if (!canSwitch)
            {
                ToolTipService.SetToolTip(row, d.Connected ? "Connected" : "Switch the device on, nearby, and it connects by itself");
            }
            // d is the device as listed, so the click's direction, connect or disconnect, follows
            // its state at listing time until the list is refilled.
            row.Click += async (_, _) =>
            {
                if (!canSwitch)
                {
                    SetDetail(row, d.Connected ? "Connected" : "Switch it on and bring it close; it connects by itself");
                    return;
                }
                SetDetail(row, d.Connected ? "Disconnecting…" : "Connecting…");
                var ok = await BluetoothMenu.SetConnectedAsync(d, !d.Connected);
                if (!ok)
                {
                    // The failure text depends on which way the switch was attempted and is shown
                    // in the error colour.
                    SetDetail(row, d.Connected ? "Couldn't disconnect" : "Couldn't connect. Is it on and nearby?",
                        problem: true);
                    return;
                }
                // Waits 1.2 s after a disconnect and 3.5 s after a connect before relisting with
                // the row's version.
                await Task.Delay(d.Connected ? 1200 : 3500);
                await FillBluetoothAsync(version, list, note);
            };
            list.Children.Add(row);
        }
    }

    /// <summary>
    /// Set by the host. CloseThen invokes it when present and otherwise runs only the delayed
    /// action.
    /// </summary>
    internal Action RequestClose { get; set; }

    /// <summary>
    /// The moon zone is laid out on Loaded and on every size change because its width comes from
    /// the slider's actual width.
    /// </summary>
    internal ControlCenter(ShellController shell, BrightnessService brightness)
    {
        _shell = shell;
        _brightness = brightness;
        InitializeComponent();
        _roundOff = (Brush)Resources["ModuleFill"];
        Loaded += (_, _) => LayoutMoonZone();
        SizeChanged += (_, _) => LayoutMoonZone();
        ToolTipService.SetToolTip(BrightnessSlider, "Slide into the blue zone for Moonlight: dimmer than your screen's minimum.");
    }

    /// <summary>
    /// ShowMain runs first so each refresh reopens on the main board. All reads start before any is
    /// awaited so they overlap, with network and volume on the thread pool. Results are then
    /// applied in a fixed order on the UI thread. An exception is logged and skips the remaining
    /// steps, and finally always clears _updating.
    /// </summary>
    public async Task RefreshAsync()
    {
        _updating = true;
        try
        {
            ShowMain();
            UpdateTiles();
            var networkTask = Task.Run(ReadNetwork);
            var soundTask = Task.Run(Volume.Get);
            var radiosTask = UpdateRadiosAsync();
            var brightnessTask = _brightness.RefreshAsync();
            var mediaTask = RefreshMediaAsync();
            var network = await networkTask;
            // The network is applied before radiosTask is awaited, so UpdateRadiosAsync's "Off"
            // text for a switched-off Wi-Fi radio is the one left showing.
            ApplyNetwork(network);
            await radiosTask;
            var sound = await soundTask;
            VolumeSlider.IsEnabled = sound.Available;
            VolumeSlider.Value = sound.Percent;
            _muted = sound.Muted;
            UpdateSoundLabels();
            await brightnessTask;
            // The level is rounded before it reaches the slider, which happens while _updating is
            // still true.
            BrightnessSlider.Value = Math.Round(_brightness.Level);
            UpdateBrightnessLabels();
            await mediaTask;
        }
        catch (Exception ex)
        {
            Log.Warn("Control Center refresh failed", ex);
        }
        finally
        {
            _updating = false;
        }
    }

    // The blue zone covers the lowest fifth of the slider's track.
    private void LayoutMoonZone()
    {
        // 20 is left out of the track width, and the result never goes below 0 before layout. With
        // ActualWidth 220, usable is 200 and the zone is 10 + 40 = 50 wide.
        var usable = Math.Max(0, BrightnessSlider.ActualWidth - 20);
        MoonZone.Width = 10 + usable * 20 / 100;
    }

    private void UpdateTiles()
    {
        var appearance = _shell.Settings.Appearance;
        SetRound(DarkTile, DarkGlyph, appearance.DarkMode);
        var focus = _shell.FocusLeft;
        FocusBadge.Background = focus.HasValue ? ActiveBadge : IdleBadge;
        // Minutes left are rounded up, with a floor of 1: 90 seconds gives ceil(1.5) = 2, so "2
        // min left", and 10 seconds gives "1 min left".
        FocusStatus.Text = focus.HasValue ? $"{Math.Max(1, (int)Math.Ceiling(focus.Value.TotalMinutes))} min left" : "25 minutes";
        ToolTipService.SetToolTip(FocusTile, focus.HasValue ? "Finish focus" : "Start 25 minutes of focus: everything but your app is softly shaded");
        SetRound(AwakeTile, AwakeGlyph, KeepAwake.IsOn);
    }

    private void SetRound(Button button, FontIcon glyph, bool on)
    {
        // The off state uses the ModuleFill brush read in the constructor.
        button.Background = on ? RoundOn : _roundOff;
        glyph.Foreground = on ? RoundOnIcon : WhiteIcon;
    }

    /// <summary>
    /// Static and run through Task.Run. No internet profile gives Present false. Online is true
    /// only at InternetAccess, so local-only or constrained access counts as no internet. A failure
    /// is logged and yields default, which reads the same as not connected.
    /// </summary>
    internal static NetworkInfo ReadNetwork()
    {
        try
        {
            var profile = Windows.Networking.Connectivity.NetworkInformation.GetInternetConnectionProfile();
            if (profile == null)
            {
                return new NetworkInfo(false, false, false, null);
            }
            var online = profile.GetNetworkConnectivityLevel() ==
                Windows.Networking.Connectivity.NetworkConnectivityLevel.InternetAccess;
            return new NetworkInfo(true, profile.IsWlanConnectionProfile, online, profile.ProfileName);
        }
        catch (Exception ex)
        {
            Log.Warn("Network info unavailable", ex);
            return default;
        }
    }

    private void ApplyNetwork(NetworkInfo n)
    {
        WifiGlyph.Glyph = NetworkGlyph(n);
        // A connected profile without internet shows, for example, "Home · no internet".
        WifiName.Text = !n.Present ? "Not connected" : n.Name + (n.Online ? "" : " · no internet");
        WifiBadge.Background = n.Online ? ActiveBadge : IdleBadge;
    }

    /// <summary>
    /// A present non-WLAN profile gets its own glyph, while Wi-Fi and no connection share the
    /// other.
    /// </summary>
    internal static string NetworkGlyph(NetworkInfo n) => n.Present && !n.Wifi ? "\uE839" : "\uE701";

    private void UpdateBrightnessLabels()
    {
        var level = BrightnessSlider.Value;
        // Below 20 the slider is in the moon zone, and the shown percentage counts depth into it.
        // Level 5 gives (20 - 5) / 20 * 100 = 75, so "Moonlight 75%", and level 0 gives 100%. From
        // 20 up the plain level is shown.
        BrightnessValue.Text = level < 20
            ? $"Moonlight {Math.Round((20 - level) / 20 * 100)}%"
            : $"{Math.Round(level)}%";
        // The tooltip is picked in order: Moonlight not allowed, then a controllable backlight,
        // then the soft-dimming fallback.
        var tip = !_brightness.MoonlightAllowed
            ? "Moonlight (the blue zone, dimmer than your screen's minimum) is part of Oriel Pro."
            : _brightness.HasBacklight
            ? "Slide into the blue zone for Moonlight: dimmer than your screen's minimum."
            : "This screen's backlight can't be controlled, so Oriel dims it softly instead.";
        ToolTipService.SetToolTip(BrightnessSlider, tip);
    }

    private void UpdateSoundLabels()
    {
        // The slider value is truncated to an int both for the label and for the glyph lookup.
        var level = (int)VolumeSlider.Value;
        VolumeValue.Text = _muted ? "Muted" : $"{level}%";
        MuteGlyph.Glyph = TopBarWindow.VolumeGlyph(level, _muted);
    }

    // When the service settles on another level than asked, the thumb follows it.
    private void OnBrightnessChanged(object sender, Microsoft.UI.Xaml.Controls.Primitives.RangeBaseValueChangedEventArgs e)
    {
        // Only user changes reach the service. If the service ends more than 0.5 from the request,
        // for example asked 12 and settled at 20, the thumb moves to 20. _updating is raised so
        // that move does not call Set again.
        if (!_updating)
        {
            _brightness.Set(e.NewValue);
            if (Math.Abs(_brightness.Level - e.NewValue) > 0.5)
            {
                _updating = true;
                BrightnessSlider.Value = _brightness.Level;
                _updating = false;
            }
        }
        // Labels are updated for every change, including those made during a refresh.
        UpdateBrightnessLabels();
    }

    private void OnVolumeChanged(object sender, Microsoft.UI.Xaml.Controls.Primitives.RangeBaseValueChangedEventArgs e)
    {
        if (_updating)
        {
            return;
        }
        // Volume.Set receives the truncated slider value.
        Volume.Set((int)e.NewValue);
        // Any slider move clears the local muted flag, so the label shows the level.
        _muted = false;
        UpdateSoundLabels();
        _shell.NotifyVolumeChanged();
    }

    private void OnMuteClick(object sender, RoutedEventArgs e)
    {
        // The new state comes from the local flag, which matches the system as of the last refresh
        // or toggle here.
        _muted = !_muted;
        Volume.SetMuted(_muted);
        UpdateSoundLabels();
        _shell.NotifyVolumeChanged();
    }

    private void OnDarkClick(object sender, RoutedEventArgs e)
    {
        _shell.ToggleDarkMode();
        UpdateTiles();
    }

    private void OnFocusClick(object sender, RoutedEventArgs e)
    {
        // With no focus running, the popup closes and a 25-minute focus starts. With focus
        // running, it ends and the popup stays open with its tiles updated.
        if (_shell.FocusLeft is null)
        {
            CloseThen(() => _shell.StartFocus(25));
        }
        else
        {
            _shell.EndFocus(false);
            UpdateTiles();
        }
    }

    private void OnKeepAwakeClick(object sender, RoutedEventArgs e)
    {
        _shell.ToggleKeepAwake();
        UpdateTiles();
    }

    private async Task UpdateRadiosAsync()
    {
        // Records the radio states. A present but switched-off Wi-Fi radio overrides the name and
        // badge set by ApplyNetwork.
        var wifi = await RadioSwitches.GetAsync(Windows.Devices.Radios.RadioKind.WiFi);
        _wifiOn = wifi.On;
        if (wifi.Present && !wifi.On)
        {
            WifiName.Text = "Off";
            WifiBadge.Background = IdleBadge;
        }
        var bluetooth = await RadioSwitches.GetAsync(Windows.Devices.Radios.RadioKind.Bluetooth);
        _bluetoothOn = bluetooth.On;
        // An absent Bluetooth radio disables its tile, and the tooltip names one of three states.
        BluetoothTile.IsEnabled = bluetooth.Present;
        SetRound(BluetoothTile, BluetoothGlyph, bluetooth.On);
        ToolTipService.SetToolTip(BluetoothTile,
            !bluetooth.Present ? "Bluetooth: not available" :
            bluetooth.On ? "Bluetooth: on" : "Bluetooth: off");
    }

    private void OnWifiClick(object sender, RoutedEventArgs e)
    {
        OpenWifiMenu();
    }

    private void OnBluetoothClick(object sender, RoutedEventArgs e)
    {
        OpenBluetoothMenu();
    }

    private async Task RefreshMediaAsync()
    {
        try
        {
            // The manager is requested only once. A null result leaves the session null, so the
            // card shows Not Playing.
            _media ??= await GlobalSystemMediaTransportControlsSessionManager.RequestAsync();
            var session = _media?.GetCurrentSession();
            if (session is null)
            {
                ShowNotPlaying();
                return;
            }
            var info = await session.TryGetMediaPropertiesAsync();
            var status = session.GetPlaybackInfo()?.PlaybackStatus;
            // A missing session or a blank title shows Not Playing and disables the transport
            // buttons.
            if (info == null || string.IsNullOrWhiteSpace(info.Title))
            {
                ShowNotPlaying();
                return;
            }
            TrackTitle.Text = info.Title;
            // A blank artist falls back to the album title.
            TrackArtist.Text = string.IsNullOrWhiteSpace(info.Artist) ? info.AlbumTitle : info.Artist;
            PlayGlyph.Glyph = status == GlobalSystemMediaTransportControlsSessionPlaybackStatus.Playing
                ? "\uE769" : "\uE768";
            SetMediaEnabled(true);

            if (info.Thumbnail is { } thumb)
            {
                using var stream = await thumb.OpenReadAsync();
                // The thumbnail is decoded at 76 pixels wide rather than full size. The
                // placeholder glyph is hidden while art is shown and dimmed to 0.7 otherwise.
                var bitmap = new BitmapImage { DecodePixelWidth = 76 };
                await bitmap.SetSourceAsync(stream);
                Art.Source = bitmap;
                ArtGlyph.Opacity = 0;
            }
            else
            {
                Art.Source = null;
                ArtGlyph.Opacity = 0.7;
            }
        }
        catch (Exception ex)
        {
            // Any failure, including one while loading art, resets the card to Not Playing.
            Log.Warn("Now Playing unavailable", ex);
            ShowNotPlaying();
        }
    }

    private void ShowNotPlaying()
    {
        TrackTitle.Text = "Not Playing";
        TrackArtist.Text = "";
        Art.Source = null;
        ArtGlyph.Opacity = 0.7;
        PlayGlyph.Glyph = "\uE768";
        SetMediaEnabled(false);
    }

    private void SetMediaEnabled(bool on)
    {
        PreviousButton.IsEnabled = on;
        PlayButton.IsEnabled = on;
        NextButton.IsEnabled = on;
    }

    /// <summary>
    /// Runs a command on the current session, waits 250 ms, then refreshes the card so it shows the
    /// new track or state. Without a manager or session it does nothing, and errors are logged
    /// rather than thrown.
    /// </summary>
    private async void MediaCommand(Func<GlobalSystemMediaTransportControlsSession, IAsyncOperation<bool>> command)
    {
        try
        {
            var session = _media?.GetCurrentSession();
            if (session != null)
            {
                await command(session);
                await Task.Delay(250);
                await RefreshMediaAsync();
            }
        }
        catch (Exception ex)
        {
            Log.Warn("Media command failed", ex);
        }
    }

    private void OnPlayPause(object sender, RoutedEventArgs e)
    {
        MediaCommand(s => s.TryTogglePlayPauseAsync());
    }

    private void OnNext(object sender, RoutedEventArgs e)
    {
        MediaCommand(s => s.TrySkipNextAsync());
    }

    private void OnPrevious(object sender, RoutedEventArgs e)
    {
        MediaCommand(s => s.TrySkipPreviousAsync());
    }

    // Close the popup first, then act a moment later.
    private void CloseThen(Action action)
    {
        // Delay.Run receives the control's DispatcherQueue, so the action is queued for the UI
        // thread.
        RequestClose?.Invoke();
        Delay.Run(DispatcherQueue, 140, action);
    }

    private void OnOverviewClick(object sender, RoutedEventArgs e) => CloseThen(_shell.ShowOverview);
    /// <summary>
    /// Sends the Left Windows + Shift + S chord, the system's screen-snip shortcut, once the popup
    /// has been asked to close.
    /// </summary>
    private void OnScreenshotClick(object sender, RoutedEventArgs e) => CloseThen(() => KeyChord.Send(VK.LeftWindows, VK.Shift, KeyChord.Letter('S')));
    private void OnCalculatorClick(object sender, RoutedEventArgs e) => CloseThen(() => _shell.OpenUri("calculator:"));
    private void OnTimerClick(object sender, RoutedEventArgs e) => CloseThen(() => _shell.OpenUri("ms-clock:"));
    private void OnLockClick(object sender, RoutedEventArgs e) => CloseThen(_shell.LockScreenNow);
}
