using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Oriel.Core.Clipboard;
using Oriel.App.Ui;
using Windows.System;
using Windows.UI;

namespace Oriel.App.Bar;

/// <summary>
/// Clipboard history you can paste back from: the recent text and links you copied, newest first,
/// with number keys 1-9 to paste without reaching for the mouse. Kept in memory only.
///
/// <para>Pinned clips show their number in the warm accent and can be unpinned or removed from their row.
/// A colour clip gets a swatch beside its kind and time. When the rows are rebuilt with animation, the first
/// ten fade in with a short staggered slide.</para>
/// </summary>
internal sealed class ClipPanel : StackPanel
{
    static readonly SolidColorBrush Ink = new(Color.FromArgb(242, 255, 250, 245));
    static readonly SolidColorBrush Soft = new(Color.FromArgb(140, 255, 250, 245));
    static readonly SolidColorBrush Warm = new(Color.FromArgb(255, 255, 196, 160));
    static readonly SolidColorBrush RowFill = new(Color.FromArgb(22, 255, 255, 255));
    static readonly SolidColorBrush RowHover = new(Color.FromArgb(42, 255, 255, 255));
    static readonly SolidColorBrush Clear = new(Microsoft.UI.Colors.Transparent);

    readonly ClipHistory _history;
    readonly Action<string> _paste;
    readonly StackPanel _rows = new() { Spacing = 6 };
    readonly TextBlock _empty;
    readonly HyperlinkButton _clear;

    public ClipPanel(ClipHistory history, Action<string> paste)
    {
        _history = history;
        _paste = paste;
        Width = 340;
        Spacing = 10;
        RequestedTheme = ElementTheme.Dark;

        _clear = new HyperlinkButton
        {
            Content = "Clear", FontSize = 12, Padding = new Thickness(8, 2, 8, 3),
            Foreground = Warm, HorizontalAlignment = HorizontalAlignment.Right
        };
        _clear.Click += (_, _) => _history.Clear();

        var header = new Grid { Margin = new Thickness(4, 0, 0, 0) };
        header.Children.Add(new TextBlock
        {
            Text = "Clips", FontFamily = new FontFamily("Segoe UI Variable Display"),
            FontSize = 18, FontWeight = Microsoft.UI.Text.FontWeights.SemiBold, Foreground = Ink,
            VerticalAlignment = VerticalAlignment.Center
        });
        header.Children.Add(_clear);
        Children.Add(header);

        _empty = new TextBlock
        {
            Text = "Copy some text and it shows up here, ready to paste again.",
            FontSize = 12.5, Foreground = Soft, TextWrapping = TextWrapping.Wrap,
            Margin = new Thickness(4, 6, 4, 10)
        };
        Children.Add(_empty);

        // The negative right margin paired with matching padding lets the scroll bar sit in the
        // gutter without narrowing the rows.
        Children.Add(new ScrollViewer
        {
            Content = _rows, MaxHeight = 430, VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
            Margin = new Thickness(0, 0, -6, 0), Padding = new Thickness(0, 0, 6, 0)
        });

        Children.Add(new TextBlock
        {
            Text = "Press 1 – 9 to paste  ·  kept in memory only, never saved",
            FontSize = 11, Foreground = Soft, Opacity = 0.75, HorizontalAlignment = HorizontalAlignment.Center
        });

        KeyDown += OnKey;
        // Only rebuilds while the panel is loaded, and without the stagger, so a copy landing
        // while the list is open appears at once; the pinnedChanged flag is ignored here.
        _history.Changed += pinnedChanged => { if (IsLoaded) Refresh(animate: false); };
    }

    /// <summary>Rebuild the rows from the current history, the freshest first; <paramref name="animate"/> off when the
    /// panel is already up, so a change that lands mid-browse shows at once without the list restaggering.</summary>
    public void Refresh(bool animate = true)
    {
        var items = _history.Items;
        _rows.Children.Clear();
        _empty.Visibility = items.Count == 0 ? Visibility.Visible : Visibility.Collapsed;
        // The Clear link only shows when at least one unpinned clip exists, since pinned clips are
        // kept by a clear.
        _clear.Visibility = items.Any(c => !c.Pinned) ? Visibility.Visible : Visibility.Collapsed;

        for (var i = 0; i < items.Count; i++)
            _rows.Children.Add(Row(items[i], i));

        // The first ten rows slide in one after another, a short step apart.
        if (animate)
        {
            // At most ten rows are staggered: row i starts 24·i ms after row 0, so the tenth begins
            // at 216 ms. Rows past ten appear at full opacity without motion.
            for (var i = 0; i < Math.Min(_rows.Children.Count, 10); i++)
            {
                var row = (FrameworkElement)_rows.Children[i];
                // Opacity is zeroed before the delayed slide so the row does not flash in place
                // before its turn.
                row.Opacity = 0;
                Delay.Run(DispatcherQueue, 24 * i, () => Motion.SlideIn(row, 10, 220));
            }
        }
    }

    void OnKey(object sender, KeyRoutedEventArgs e)
    {
        // Maps both the top-row and the keypad digits 1-9 to a zero-based index, so pressing 1
        // gives 0 and 9 gives 8; any other key yields -1 and falls through untouched.
        var n = e.Key switch
        {
            >= VirtualKey.Number1 and <= VirtualKey.Number9 => (int)e.Key - (int)VirtualKey.Number1,
            >= VirtualKey.NumberPad1 and <= VirtualKey.NumberPad9 => (int)e.Key - (int)VirtualKey.NumberPad1,
            _ => -1
        };
        var items = _history.Items;
        // Keys beyond the current list, such as 5 with only three clips, are left unhandled so
        // they still reach other handlers.
        if (n < 0 || n >= items.Count) return;
        // Marked handled before pasting, so the key press is consumed even if the paste callback
        // throws or closes the panel.
        e.Handled = true;
        _paste(items[n].Text);
    }

    UIElement Row(Clip clip, int index)
    {
        var code = clip.Kind == ClipKind.Code;
        var text = new TextBlock
        {
            Text = ClipHistory.Preview(clip.Text, code ? 110 : 150),
            FontSize = code ? 12 : 13,
            FontFamily = new FontFamily(code ? "Cascadia Mono, Consolas" : "Segoe UI Variable Text"),
            Foreground = Ink, TextWrapping = TextWrapping.Wrap,
            MaxLines = 2, TextTrimming = TextTrimming.CharacterEllipsis
        };

        var line = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 6, Margin = new Thickness(0, 3, 0, 0) };
        if (clip.Kind == ClipKind.Colour && ClipHistory.ParseColour(clip.Text) is { } rgb)
            line.Children.Add(new Border
            {
                Width = 12, Height = 12, CornerRadius = new CornerRadius(6),
                VerticalAlignment = VerticalAlignment.Center,
                Background = new SolidColorBrush(Color.FromArgb(255, rgb.R, rgb.G, rgb.B)),
                BorderBrush = new SolidColorBrush(Color.FromArgb(96, 255, 255, 255)), BorderThickness = new Thickness(1)
            });
        // Plain text longer than 150 characters reports its length instead, e.g. "1,204
        // characters", because the preview alone would hide how much is pasted.
        var kind = clip.Kind switch
        {
            ClipKind.Link => "Link", ClipKind.Colour => "Colour", ClipKind.Number => "Number", ClipKind.Code => "Code",
            _ => clip.Text.Length > 150 ? $"{clip.Text.Length:N0} characters" : "Text"
        };
        line.Children.Add(new TextBlock { Text = kind + "  ·  " + Ago(clip.CopiedUtc), FontSize = 11, Foreground = Soft });

        var badge = new TextBlock
        {
            Text = index < 9 ? (index + 1).ToString() : "",
            Width = 14, FontSize = 11.5, FontWeight = Microsoft.UI.Text.FontWeights.SemiBold,
            Foreground = clip.Pinned ? Warm : Soft, VerticalAlignment = VerticalAlignment.Center, TextAlignment = TextAlignment.Center
        };

        // Pin and remove act by the clip's text rather than its row index, so they still hit the
        // right clip if the list has shifted since this row was built.
        var pin = Small(clip.Pinned ? "\uE77A" : "\uE718", clip.Pinned ? "Unpin" : "Pin: keep this clip", () => _history.TogglePin(clip.Text));
        if (clip.Pinned)
            ((FontIcon)pin.Content).Foreground = Warm;
        var remove = Small("\uE711", "Remove", () => _history.Remove(clip.Text));
        var actions = new StackPanel { Orientation = Orientation.Horizontal, VerticalAlignment = VerticalAlignment.Center };
        actions.Children.Add(pin);
        actions.Children.Add(remove);

        var body = new StackPanel { VerticalAlignment = VerticalAlignment.Center };
        body.Children.Add(text);
        body.Children.Add(line);

        var grid = new Grid { ColumnSpacing = 10 };
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        grid.ColumnDefinitions.Add(new ColumnDefinition());
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        Grid.SetColumn(body, 1);
        Grid.SetColumn(actions, 2);
        grid.Children.Add(badge);
        grid.Children.Add(body);
        grid.Children.Add(actions);

        // The row itself is the paste target: a click pastes, the hover tint is a scoped
        // resource override, and the pin and remove buttons stay their own hit targets.
        var row = new Button
        {
            Content = grid, HorizontalAlignment = HorizontalAlignment.Stretch,
            HorizontalContentAlignment = HorizontalAlignment.Stretch,
            Padding = new Thickness(10, 8, 6, 9), CornerRadius = new CornerRadius(12),
            BorderThickness = new Thickness(0), Background = RowFill
        };
        // Overriding the theme resources on this button alone tints hover and press without
        // touching other buttons.
        row.Resources["ButtonBackgroundPointerOver"] = RowHover;
        row.Resources["ButtonBackgroundPressed"] = RowHover;
        ToolTipService.SetToolTip(row, "Click to paste");
        // The screen reader name uses a 40-character preview so long clips don't flood the
        // announcement.
        Microsoft.UI.Xaml.Automation.AutomationProperties.SetName(row, "Paste clip: " + ClipHistory.Preview(clip.Text, 40));
        row.Click += (_, _) => _paste(clip.Text);
        return row;
    }

    static Button Small(string glyph, string tip, Action action)
    {
        var button = new Button
        {
            Width = 26, Height = 26, Padding = new Thickness(0),
            CornerRadius = new CornerRadius(13), BorderThickness = new Thickness(0), Background = Clear,
            Content = new FontIcon { Glyph = glyph, FontSize = 11, Foreground = Soft }
        };
        ToolTipService.SetToolTip(button, tip);
        button.Click += (_, _) => action();
        return button;
    }

    static string Ago(DateTime utc)
    {
        var d = DateTime.UtcNow - utc;
        // Under 50 seconds reads as "just now"; from 50 to 119 seconds the Max keeps it at "1 min
        // ago" rather than "0 min ago".
        if (d.TotalSeconds < 50) return "just now";
        if (d.TotalMinutes < 60) return $"{Math.Max(1, (int)d.TotalMinutes)} min ago";
        if (d.TotalHours < 24) return $"{(int)d.TotalHours} h ago";
        // After a day the local calendar date is shown, e.g. "3 Mar".
        return utc.ToLocalTime().ToString("d MMM");
    }
}
