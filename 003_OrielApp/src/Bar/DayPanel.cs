using System.Globalization;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.UI;

namespace Oriel.App.Bar;

/// <summary>
/// The panel under the clock: today written out, the month with today marked, and the way on to
/// the calendar and the notifications. The bar hands it the two actions, so it can close itself
/// first.
/// </summary>
internal sealed class DayPanel : StackPanel
{
    static readonly SolidColorBrush Ink = new(Color.FromArgb(242, 255, 250, 245));
    static readonly SolidColorBrush Soft = new(Color.FromArgb(140, 255, 250, 245));
    static readonly SolidColorBrush Warm = new(Color.FromArgb(255, 255, 196, 160));

    readonly TextBlock _weekday, _date, _detail;
    readonly CalendarView _month;

    public DayPanel(Action openCalendar, Action openNotifications)
    {
        Width = 320;
        Spacing = 10;
        RequestedTheme = ElementTheme.Dark;

        _weekday = new TextBlock { FontSize = 13, FontWeight = Microsoft.UI.Text.FontWeights.SemiBold, Foreground = Warm };
        _date = new TextBlock
        {
            FontFamily = new FontFamily("Segoe UI Variable Display"), FontSize = 26,
            FontWeight = Microsoft.UI.Text.FontWeights.SemiBold, Foreground = Ink,
        };
        _detail = new TextBlock { FontSize = 12, Foreground = Soft };
        Children.Add(new StackPanel { Margin = new Thickness(4, 0, 4, 0), Children = { _weekday, _date, _detail } });

        // The week starts where the person's own culture starts it; both enums count from Sunday.
        _month = new CalendarView
        {
            SelectionMode = CalendarViewSelectionMode.None, IsTodayHighlighted = true,
            HorizontalAlignment = HorizontalAlignment.Stretch, BorderThickness = new Thickness(0),
            Background = new SolidColorBrush(Microsoft.UI.Colors.Transparent),
            FirstDayOfWeek = (Windows.Globalization.DayOfWeek)(int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek,
        };
        Children.Add(_month);

        var links = new Grid();
        links.Children.Add(Link("Open Calendar", openCalendar, HorizontalAlignment.Left));
        links.Children.Add(Link("Notifications", openNotifications, HorizontalAlignment.Right));
        Children.Add(links);
    }

    /// <summary>Writes today again and turns the month back to it; the panel may have been open across midnight.</summary>
    public void Refresh()
    {
        var now = DateTime.Now;
        _weekday.Text = now.ToString("dddd");
        _date.Text = now.ToString("M");
        _detail.Text = $"{now:yyyy}  ·  week {ISOWeek.GetWeekOfYear(now)}  ·  day {now.DayOfYear}";
        _month.SetDisplayDate(new DateTimeOffset(now));
    }

    static HyperlinkButton Link(string text, Action action, HorizontalAlignment side)
    {
        var link = new HyperlinkButton
        {
            Content = text, FontSize = 12.5, Padding = new Thickness(8, 4, 8, 4),
            Foreground = Warm, HorizontalAlignment = side,
        };
        link.Click += (_, _) => action();
        return link;
    }
}
