/*
 * Builds and runs a borderless settings window: a sidebar of sections on the left, and on the
 * right a header and a scroll area that holds the current page. Each page is built in code from
 * small row builders (Toggle, Choice, Slider, ActionRow and others). These read their starting
 * values from the shell's settings and pass user changes back through shell callbacks. Built pages
 * are cached per section. Open, Refresh and Apply drop that cache so the next display rebuilds
 * from current settings, and the _building flag stops control events raised during construction
 * from counting as user changes. Closing only hides the window, so one instance is reused for the
 * whole run, and a locked-out shell limits which sections can be reached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Oriel.App.Ui;
using Oriel.Core;
using Oriel.Core.Licensing;
using Oriel.Core.Settings;
using Oriel.Native.Hosting;
using Oriel.Native.Platform;
using WinRT.Interop;

namespace Oriel.App.Pro;

/// <summary>
/// Oriel Settings: one window, a sidebar of sections and every change applied on the
/// spot. It lives only while Oriel runs, hidden or shown.
/// </summary>
sealed class SettingsWindow : Window
{
    /// <summary>
    /// These sizes are in device-independent pixels. Open multiplies them by the primary display's
    /// scale, so at 150% the window asks for 1350 by 960 physical pixels before the height cap is
    /// applied.
    /// </summary>
    const double WidthDip = 900;
    const double HeightDip = 640;

    /// <summary>
    /// Colours are given as alpha, red, green, blue. Ink is kept as a Color rather than a brush
    /// because each text element builds its own SolidColorBrush from it. The brushes below are
    /// single instances shared by every element that uses them.
    /// </summary>
    static readonly Windows.UI.Color Ink = Windows.UI.Color.FromArgb(255, 251, 247, 242);
    static readonly SolidColorBrush Muted = new(Windows.UI.Color.FromArgb(158, 244, 238, 240));
    static readonly SolidColorBrush Hairline = new(Windows.UI.Color.FromArgb(22, 255, 255, 255));
    static readonly SolidColorBrush GroupFill = new(Windows.UI.Color.FromArgb(18, 255, 255, 255));
    static readonly SolidColorBrush Selection = new(Windows.UI.Color.FromArgb(38, 255, 217, 196));
    /// <summary>
    /// The diagonal warm gradient fills the selected scene border, the sign-in, buy and Pro chip
    /// buttons, and the feature badges on the Pro page.
    /// </summary>
    static readonly LinearGradientBrush Warm = new()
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
    /// The array order is the order of the sidebar. Select looks page titles up here with First, so
    /// any page passed to Select must have an entry or the lookup throws. The slide direction in
    /// Select compares enum values, not positions in this array.
    /// </summary>
    static readonly (SettingsPage Page, string Title, string Glyph, Windows.UI.Color Badge)[] Sections =
    {
        (SettingsPage.General, "General", "\uE713", Windows.UI.Color.FromArgb(255, 138, 134, 154)),
        (SettingsPage.Appearance, "Appearance", "\uE790", Windows.UI.Color.FromArgb(255, 123, 108, 246)),
        (SettingsPage.Desktop, "Desktop & Clock", "\uE7F4", Windows.UI.Color.FromArgb(255, 62, 155, 224)),
        (SettingsPage.Dock, "Dock", "\uE8A9", Windows.UI.Color.FromArgb(255, 54, 181, 142)),
        (SettingsPage.Shortcuts, "Shortcuts", "\uE765", Windows.UI.Color.FromArgb(255, 224, 142, 62)),
        (SettingsPage.Account, "Account", "\uE77B", Windows.UI.Color.FromArgb(255, 79, 142, 232)),
        (SettingsPage.Pro, "Oriel Pro", "\uE734", Windows.UI.Color.FromArgb(255, 232, 120, 154)),
        (SettingsPage.About, "About", "\uE946", Windows.UI.Color.FromArgb(255, 110, 106, 126)),
    };

    /// <summary>
    /// The shell is the single source of settings, licence state, account and lockdown. Every
    /// setting change made here goes back through it.
    /// </summary>
    readonly ShellController _shell;
    /// <summary>
    /// The native handle is taken once in the constructor. It is used for the native surface calls,
    /// for Handle, and for the activation report sent to the shell.
    /// </summary>
    readonly nint _hwnd;
    readonly Grid _root;
    readonly StackPanel _sidebar;
    readonly TextBlock _pageTitle;
    readonly ScrollViewer _scroller;
    /// <summary>
    /// NavItem fills this map as a side effect of building each sidebar entry. Select walks it to
    /// move the highlight, and Open walks it to hide sections during lockdown.
    /// </summary>
    readonly Dictionary<SettingsPage, Border> _navItems = new();
    /// <summary>
    /// Built pages, keyed by section. An entry lasts until Refresh clears the map, or until Open
    /// clears it on a window that was hidden. Apply reaches Refresh on the next dispatcher turn.
    /// </summary>
    readonly Dictionary<SettingsPage, UIElement> _pages = new();

    /// <summary>
    /// The section on show now. The hover handlers in NavItem compare against it when the pointer
    /// moves, so the selected item keeps its highlight.
    /// </summary>
    SettingsPage _page = SettingsPage.General;
    /// <summary>
    /// True only while Show runs a page builder. The Toggle, Choice and Slider handlers return
    /// early while it is set, so the initial values assigned to controls never reach the shell.
    /// </summary>
    bool _building;

    /// <summary>
    /// The constructor builds the whole visual tree once, puts the accent overrides and the Escape
    /// handler on the root, and sets up a borderless presenter. Page content itself is not built
    /// until Open or Select calls Show.
    /// </summary>
    internal SettingsWindow(ShellController shell)
    {
        _shell = shell;
        Title = "Oriel Settings";
        // The handle is taken before the presenter and native surface calls that depend on it.
        _hwnd = WindowNative.GetWindowHandle(this);
        // A transparent backdrop lets the rounded card's own translucent fill and its corners show
        // instead of a system material.
        SystemBackdrop = new WinUIEx.TransparentTintBackdrop();

        // The sidebar holds the brand block first and then one nav item per section, in the order
        // they are added below.
        _sidebar = new StackPanel { Spacing = 2, Padding = new Thickness(12, 18, 12, 12) };
        var brand = new StackPanel
        {
            Orientation = Orientation.Horizontal,
            Spacing = 10,
            Margin = new Thickness(8, 4, 0, 18),
        };
        // The logo path is built from the application base directory, so it resolves the same way
        // whatever the current working directory is.
        brand.Children.Add(new Image
        {
            Width = 30,
            Height = 30,
            Source = new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(
                new Uri(Path.Combine(AppContext.BaseDirectory, "Assets", "oriel-256.png"))),
        });
        var brandText = new StackPanel { VerticalAlignment = VerticalAlignment.Center };
        brandText.Children.Add(new TextBlock
        {
            Text = "Oriel",
            FontSize = 15,
            FontWeight = Microsoft.UI.Text.FontWeights.SemiBold,
            Foreground = new SolidColorBrush(Ink),
        });
        brandText.Children.Add(new TextBlock
        {
            Text = "by Zenrolor",
            FontSize = 11,
            Foreground = Muted,
        });
        brand.Children.Add(brandText);
        _sidebar.Children.Add(brand);
        // Each section becomes one sidebar entry. NavItem also records the entry in _navItems for
        // later highlighting and hiding.
        foreach (var section in Sections)
        {
            _sidebar.Children.Add(NavItem(section.Page, section.Title, section.Glyph, section.Badge));
        }

        // The 236 width here must agree with SetDragAreas, which treats the first 236 DIPs as
        // sidebar and starts the header drag strip at 238.
        var sidebarFill = new Border
        {
            Width = 236,
            Background = new SolidColorBrush(Windows.UI.Color.FromArgb(48, 0, 0, 0)),
            CornerRadius = new CornerRadius(16, 0, 0, 16),
            BorderBrush = Hairline,
            BorderThickness = new Thickness(0, 0, 1, 0),
            Child = _sidebar,
        };

        // The page title is empty at first. Select fills it from Sections each time a page is
        // shown.
        _pageTitle = new TextBlock
        {
            FontFamily = new FontFamily("Segoe UI Variable Display"),
            FontSize = 24,
            FontWeight = Microsoft.UI.Text.FontWeights.SemiBold,
            Foreground = new SolidColorBrush(Ink),
        };
        var header = new Grid
        {
            Padding = new Thickness(32, 24, 20, 12),
            // A transparent fill keeps the whole header strip a drag handle
            // even where no title or button sits.
            Background = new SolidColorBrush(Microsoft.UI.Colors.Transparent),
        };
        // The title and the close button share one grid cell. The button's right and top alignment
        // puts it in the header's corner, over the strip that SetDragAreas leaves out of the drag
        // region.
        header.Children.Add(_pageTitle);
        // Close, as a button rather than hostage to the narrow title bar.
        var closeButton = new Button
        {
            Width = 30,
            Height = 30,
            Padding = new Thickness(0),
            CornerRadius = new CornerRadius(15),
            Background = new SolidColorBrush(Windows.UI.Color.FromArgb(24, 255, 255, 255)),
            BorderThickness = new Thickness(0),
            HorizontalAlignment = HorizontalAlignment.Right,
            VerticalAlignment = VerticalAlignment.Top,
            Content = new FontIcon { Glyph = "\uE711", FontSize = 10 },
        };
        ToolTipService.SetToolTip(closeButton, "Close (Esc)");
        AutomationProperties.SetName(closeButton, "Close Oriel Settings");
        // The close button only hides the window, the same as Escape and a system close. The page
        // cache is left alone until the next Open.
        closeButton.Click += (_, _) => HideWindow();
        header.Children.Add(closeButton);

        // The scroller's Content is replaced by Show. Its padding puts a 32 DIP gutter on both
        // sides of every page.
        _scroller = new ScrollViewer { Padding = new Thickness(32, 4, 32, 28), VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        // The right column has two rows: the header sizes to its content, and the scroller takes
        // whatever height is left.
        var right = new Grid();
        right.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        right.RowDefinitions.Add(new RowDefinition());
        Grid.SetRow(_scroller, 1);
        right.Children.Add(header);
        right.Children.Add(_scroller);

        // The sidebar column sizes to the 236 DIP sidebar, and the right column takes the
        // remaining width.
        var columns = new Grid();
        columns.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        columns.ColumnDefinitions.Add(new ColumnDefinition());
        Grid.SetColumn(right, 1);
        columns.Children.Add(sidebarFill);
        columns.Children.Add(right);

        // The card is the only visible surface. Its gradient runs from the top-left corner to 70%
        // across the bottom, with alpha just below fully opaque.
        var card = new Border
        {
            CornerRadius = new CornerRadius(16),
            BorderThickness = new Thickness(1),
            BorderBrush = new SolidColorBrush(Windows.UI.Color.FromArgb(48, 255, 255, 255)),
            Background = new LinearGradientBrush
            {
                StartPoint = new Windows.Foundation.Point(0, 0),
                EndPoint = new Windows.Foundation.Point(0.7, 1),
                GradientStops =
                {
                    new GradientStop { Color = Windows.UI.Color.FromArgb(247, 36, 27, 54), Offset = 0 },
                    new GradientStop { Color = Windows.UI.Color.FromArgb(250, 20, 16, 32), Offset = 1 },
                },
            },
            Child = columns,
        };
        // The root carries the theme, the control resource overrides and the Escape handler, so
        // all three cover every element inside the card.
        _root = new Grid
        {
            // The card is always dark, whatever the system theme.
            RequestedTheme = ElementTheme.Dark,
            Margin = new Thickness(1),
        };
        _root.Children.Add(card);

        // The switches and sliders take the scene's accent instead of the
        // stock Windows blue, which would read cool against the warm palette.
        // Overriding the system brushes (including every hover/pressed state)
        // covers every ToggleSwitch and Slider on the page in one place.
        SolidColorBrush accent = new(Windows.UI.Color.FromArgb(255, 240, 142, 142));
        // The hover shade is a little lighter than accent, so a switch still reacts visibly when
        // the pointer passes over it.
        SolidColorBrush accentHover = new(Windows.UI.Color.FromArgb(255, 246, 164, 156));
        // These keys name the theme resources that ToggleSwitch and Slider look up. Setting them
        // on the root replaces them for every control below it without restyling each control.
        foreach (var key in new[] { "ToggleSwitchFillOn", "ToggleSwitchFillOnPressed", "ToggleSwitchStrokeOn", "ToggleSwitchStrokeOnPressed" })
            _root.Resources[key] = accent;
        foreach (var key in new[] { "ToggleSwitchFillOnPointerOver", "ToggleSwitchStrokeOnPointerOver" })
            _root.Resources[key] = accentHover;
        // The knob of an On switch gets a near-white brush in every state, so it stays visible
        // against the accent track.
        foreach (var key in new[] { "ToggleSwitchKnobFillOn", "ToggleSwitchKnobFillOnPointerOver", "ToggleSwitchKnobFillOnPressed" })
            _root.Resources[key] = new SolidColorBrush(Windows.UI.Color.FromArgb(255, 255, 250, 245));
        // Hyperlink colours are overridden as well, so the account and licence links match the
        // warm palette.
        _root.Resources["HyperlinkButtonForeground"] = new SolidColorBrush(Windows.UI.Color.FromArgb(255, 255, 196, 160));
        _root.Resources["HyperlinkButtonForegroundPointerOver"] = new SolidColorBrush(Windows.UI.Color.FromArgb(255, 255, 217, 196));
        foreach (var key in new[] { "SliderTrackValueFill", "SliderTrackValueFillPointerOver", "SliderTrackValueFillPressed", "SliderThumbBackground" })
            _root.Resources[key] = accent;
        // Escape anywhere inside the content hides the window. Handled stops the key from routing
        // further.
        _root.KeyDown += (_, e) =>
        {
            if (e.Key == Windows.System.VirtualKey.Escape)
            {
                HideWindow();
                e.Handled = true;
            }
        };
        // Setting Content here means the tree exists before the presenter and native calls below
        // run.
        Content = _root;

        // Chromeless floating surface: our own rounded card, our own close
        // button, our own drag handle.
        OverlappedPresenter presenter = OverlappedPresenter.Create();
        // With neither border nor title bar, the window's only drag handles are the regions that
        // SetDragAreas registers after each Open.
        presenter.SetBorderAndTitleBar(false, false);
        presenter.IsResizable = false;
        presenter.IsMaximizable = false;
        presenter.IsMinimizable = false;
        // The window cannot be resized, maximised or minimised; the size is decided only in Open.
        AppWindow.SetPresenter(presenter);
        // The handle is passed to two native helpers in turn: first as a floating surface, then as
        // an app window.
        Native.Hosting.SurfaceWindow.MakeFloatingSurface(_hwnd);
        // Settings lives in the switcher: Alt+Tab and hover peeks work for it.
        Native.Hosting.SurfaceWindow.MakeAppWindow(_hwnd);
        // Being listed in switchers gives the window an entry in the system app switchers while it
        // is shown.
        AppWindow.IsShownInSwitchers = true;
        // Any failure to set the icon is swallowed. A missing or unreadable icon file leaves the
        // default icon and does not stop construction.
        try
        {
            AppWindow.SetIcon(Path.Combine(AppContext.BaseDirectory, "Assets", "oriel.ico"));
        }
        catch { }
        // Cancelling the close means a system close request only hides the window. The instance
        // and its state live on for the next Open.
        AppWindow.Closing += (_, e) =>
        {
            e.Cancel = true;
            HideWindow();
        };
        // Every activation state except Deactivated, whether by code or by pointer, tells the
        // shell that this window is now in front.
        Activated += (_, e) =>
        {
            if (e.WindowActivationState != WindowActivationState.Deactivated)
                _shell.OrielWindowInFront(_hwnd, "Oriel Settings");
        };
    }

    /// <summary>The root element, for previews.</summary>
    internal UIElement PreviewRoot => _root;
    /// <summary>
    /// The raw native handle, exposed so other code can recognise or target this window.
    /// </summary>
    internal nint Handle => _hwnd;
    /// <summary>
    /// This reflects the AppWindow's own visibility, which HideWindow and Open switch.
    /// </summary>
    internal bool IsVisible => AppWindow.IsVisible;

    /// <summary>
    /// Open runs in this order: set which sections may be seen, choose the page, size and place the
    /// window if it was hidden, show it, apply native framing and drag areas, then activate it and
    /// animate it in. It can be called again while the window is already shown.
    /// </summary>
    internal void Open(SettingsPage page)
    {
        // In lockdown only Account, Oriel Pro and About stay in the sidebar.
        foreach (var (section, item) in _navItems)
            item.Visibility = !_shell.LockedOut
                || section is SettingsPage.Account or SettingsPage.Pro or SettingsPage.About
                ? Visibility.Visible : Visibility.Collapsed;
        // In lockdown, a request for any other section is redirected to Pro. For example,
        // Open(General) while locked out shows the Pro page.
        if (_shell.LockedOut && page is not (SettingsPage.Account or SettingsPage.Pro or SettingsPage.About))
            page = SettingsPage.Pro;

        // Reopening a hidden window drops every cached page, so each page reflects settings that
        // may have changed while it was hidden. While the window is shown, the cache is kept.
        if (!AppWindow.IsVisible)
            _pages.Clear();
        // Select runs before the window is shown, so the page content and title are already in
        // place when it appears.
        Select(page);
        DisplayInfo display = Displays.Primary();
        int width = (int)(WidthDip * display.Scale);
        // Height is the smaller of the scaled design height and the work area minus a 40 DIP
        // margin. At scale 1.5 that is 960 against 900 − 60 = 840, so the window is 840 pixels
        // tall.
        int height = (int)Math.Min(HeightDip * display.Scale, display.WorkArea.Height - 40 * display.Scale);
        // A hidden window reopens centred on the primary display; while shown
        // it stays where it is.
        if (!AppWindow.IsVisible)
        {
            // The window is centred horizontally in the full display bounds and vertically in the
            // work area. With bounds 2560 wide at left 0 and a width of 1350, x is (2560 − 1350) /
            // 2 = 605.
            AppWindow.MoveAndResize(new Windows.Graphics.RectInt32(
                display.Bounds.Left + (display.Bounds.Width - width) / 2,
                display.WorkArea.Top + (display.WorkArea.Height - height) / 2,
                width,
                height));
        }
        // The native framing calls come after Show and read AppWindow.Size, so they use the size
        // MoveAndResize just set.
        AppWindow.Show();
        Native.Hosting.SurfaceWindow.RemoveFrame(_hwnd);
        // The clip matches the current window size in physical pixels, so it has to be recomputed
        // on each Open.
        Native.Hosting.SurfaceWindow.ClipToSelf(_hwnd, AppWindow.Size.Width, AppWindow.Size.Height);
        // Drag regions are registered after sizing, because the header strip's width is derived
        // from the current window width.
        SetDragAreas(display.Scale);
        Activate();
        // The window is activated twice: once through WinUI and once through the native helper
        // with the raw handle.
        Native.Desktop.WindowActions.Activate(_hwnd);
        // The pop-in animation plays on every Open, even when the window was already shown.
        Motion.PopIn(_root, 240);
    }

    /// <summary>
    /// Registers two caption rectangles in physical pixels, so dragging there moves the window. Px
    /// rounds to nearest, with midpoints going to the even number: at scale 1.25, 70 DIPs is 87.5
    /// and becomes 88, and 236 DIPs becomes 295.
    /// </summary>
    void SetDragAreas(double scale)
    {
        int Px(double dip) => (int)Math.Round(dip * scale);
        try
        {
            var size = AppWindow.Size;
            // The header strip starts at 238 DIPs and stops 56 DIPs short of the right edge. The
            // close button is 30 DIPs wide inside a 20 DIP right padding, so it stays outside the
            // caption region and still receives clicks. Max keeps the width from going negative on
            // a very narrow window.
            var regions = new Windows.Graphics.RectInt32[]
            {
                new(Px(1), Px(1), Px(236), Px(70)), // brand above the nav
                new(Px(238), Px(1), Math.Max(0, size.Width - Px(238) - Px(56)), Px(58)), // header strip
            };
            Microsoft.UI.Input.InputNonClientPointerSource
                .GetForWindowId(AppWindow.Id)
                .SetRegionRects(
                    Microsoft.UI.Input.NonClientRegionKind.Caption,
                    regions);
        }
        catch (Exception ex)
        {
            // On failure the warning is logged and the window simply has no drag areas; Open
            // carries on.
            Log.Warn("Settings drag areas unavailable", ex);
        }
    }

    /// <summary>
    /// Select moves the highlight, sets the title and shows the page from the top. It is also the
    /// target of the nav items, the Pro chips and the in-page links.
    /// </summary>
    internal void Select(SettingsPage page)
    {
        // pageChanged is also true when the scroller is empty, so the very first page shown still
        // slides in.
        bool pageChanged = page != _page || _scroller.Content == null;
        // Direction compares enum values. Moving to a later section slides content up from 16 DIPs
        // below and the title in from the right; moving to an earlier one reverses both.
        bool forward = page >= _page;
        _page = page;
        foreach (var (section, item) in _navItems)
            item.Background = section == page ? Selection : null;
        _pageTitle.Text = Sections.First(s => s.Page == page).Title;
        // Select always resets the scroll to the top, including when the same page is selected
        // again.
        Show(keepScroll: false);
        // Eased title and content: the page arrives, it doesn't jump.
        if (pageChanged && _scroller.Content is FrameworkElement content)
        {
            Motion.SlideIn(content, fromY: forward ? 16 : -16, durationMs: 260);
            Motion.SlideIn(_pageTitle, fromY: 0, durationMs: 220, fromX: forward ? 10 : -10);
        }
    }

    /// <summary>
    /// Refresh clears every cached page, not just the current one, so other sections also rebuild
    /// from fresh settings when next visited. The current page is rebuilt at once and keeps its
    /// scroll position.
    /// </summary>
    internal void Refresh()
    {
        _pages.Clear();
        Show(keepScroll: true);
    }

    /// <summary>
    /// Show takes the page from the cache, or builds and caches it, then puts it in the scroller
    /// and either keeps or resets the scroll.
    /// </summary>
    void Show(bool keepScroll)
    {
        // The offset is read before the content is swapped, because the new content may start at a
        // different position.
        double scroll = _scroller.VerticalOffset;
        if (!_pages.TryGetValue(_page, out UIElement? content))
        {
            // The flag brackets only the builder call. The finally block clears it even if a
            // builder throws, so later toggles are not silently ignored.
            _building = true;
            try
            {
                // The default arm builds About for About and for any value not listed.
                content = _page switch
                {
                    SettingsPage.General => GeneralPage(),
                    SettingsPage.Appearance => AppearancePage(),
                    SettingsPage.Desktop => DesktopPage(),
                    SettingsPage.Dock => DockPage(),
                    SettingsPage.Shortcuts => ShortcutsPage(),
                    SettingsPage.Account => AccountPage(),
                    SettingsPage.Pro => ProPage(),
                    _ => AboutPage(),
                };
            }
            finally
            {
                _building = false;
            }
            // The page is cached only after a successful build. A builder that throws leaves
            // nothing in the cache for that section.
            _pages[_page] = content;
        }
        // Content is assigned only when it differs, so showing a cached page that is already
        // displayed does not re-parent it.
        if (_scroller.Content != content)
        {
            _scroller.Content = content;
        }
        // Every change rebuilds its page, and the tile you were dragging, the
        // slider under your finger, or a scene tile you just picked would
        // suddenly be somewhere else. Only the word "Top" means top.
        if (keepScroll && scroll > 0)
        {
            // Layout is measured first so the saved offset is applied against the rebuilt page's
            // real height.
            _scroller.UpdateLayout();
            _scroller.ChangeView(null, scroll, null, disableAnimation: true);
        }
        else if (!keepScroll)
        {
            // When the scroll is kept but was already 0, neither branch runs: new content starts
            // at the top anyway.
            _scroller.ChangeView(null, 0, null, disableAnimation: true);
        }
    }

    /// <summary>
    /// Hiding leaves the cache and the current section as they are. The next Open clears the cache
    /// because the window is then hidden.
    /// </summary>
    void HideWindow() => AppWindow.Hide();

    // --- Pages ------------------------------------------------------------

    UIElement GeneralPage()
    {
        // s is read only for the starting values. Every change goes through _shell.Change, whose
        // lambda sets the field on the object it passes in.
        OrielSettings s = _shell.Settings;
        // The Choice rows cast the chosen index straight to the enum, so the option strings must
        // stay in the enum's order. Picking "Search" gives index 3, stored as (HotCornerAction)3.
        // The start-at-sign-in switch reads its state from Autostart rather than from settings,
        // and its change calls Autostart directly; it still goes through Apply, so the page is
        // refreshed.
        return Page(
            Group(
                Toggle("Replace the Windows taskbar",
                    "The dock and top bar take over. The taskbar returns whenever Oriel quits.",
                    s.HideWindowsTaskbar, v => _shell.Change(x => x.HideWindowsTaskbar = v)),
                Toggle("Show the top bar",
                    "Menus, Control Center, search and the clock across the top of the screen.",
                    s.ShowTopBar, v => _shell.Change(x => x.ShowTopBar = v)),
                Toggle("Start Oriel when I sign in",
                    null, Autostart.IsEnabled(), v =>
                {
                    // Enabling passes the running executable's path, and disabling needs no
                    // argument.
                    if (v) Autostart.Enable(Environment.ProcessPath);
                    else Autostart.Disable();
                })),
            Caption("ALL WINDOWS"),
            Group(
                Toggle("Win + Tab opens the Overview",
                    "Also the touchpad's three-finger swipe up. Oriel shows your windows its own way instead of Task View.",
                    s.ReplaceTaskView, v => _shell.Change(x => x.ReplaceTaskView = v)),
                Toggle("Alt + Tab shows Oriel's app switcher",
                    "Hold Alt, press Tab to move along, let go to switch. A quick tap goes straight back to the previous app.",
                    s.ReplaceAltTab, v => _shell.Change(x => x.ReplaceAltTab = v)),
                ActionRow("Smoothest three-finger swipe",
                    "In Windows touchpad settings, set Three-finger gestures → Up to a custom shortcut: Ctrl + Alt + Up.",
                    "Open", () => Open("ms-settings:devices-touchpad"))),
            Caption("CLIPS"),
            Group(Toggle("Remember what I copy",
                "Paste earlier copies from the top bar" + (_shell.ClipsShortcut is { } gesture ? " or with " + gesture : "") + ". Kept in memory only, never saved, and private copies (like passwords from a password manager) are skipped.",
                s.ClipboardHistory, v => _shell.Change(x => x.ClipboardHistory = v))),
            Caption("HOT CORNER"),
            Group(
                Choice("Hot corner", "Rest the pointer in the corner of the screen.",
                    new[] { "Off", "Show all windows", "Show desktop", "Search", "Lock", "Rest mode" },
                    (int)s.Widgets.HotCorner,
                    i => _shell.Change(x => x.Widgets.HotCorner = (HotCornerAction)i)),
                Choice("Which corner", null, new[] { "Bottom left", "Bottom right" },
                    (int)s.Widgets.HotCornerPlace,
                    i => _shell.Change(x => x.Widgets.HotCornerPlace = (HotCornerPlace)i))),
            Caption("KEYBOARD"),
            Group(
                Info("Search", "Ctrl + Space"),
                Info("Show all windows", "Ctrl + Alt + ↑"),
                Link("See every shortcut", () => Select(SettingsPage.Shortcuts))));
    }

    /// <summary>
    /// Builds the Appearance page: the scene gallery, general look switches, the Pro-only switches,
    /// and a restore action.
    /// </summary>
    UIElement AppearancePage()
    {
        AppearanceSettings look = _shell.Settings.Appearance;
        // Without Pro, each ProToggle shows a chip that leads to the Pro page instead of a switch.
        bool pro = _shell.Pro.HasPro;
        // The Living sky text depends on the Living sky theme being chosen; any other scene gets the
        // hint to choose it.
        bool livingSkyChosen = look.Theme == Core.Appearance.OrielTheme.LivingSky;
        // Only the Living sky description changes with the chosen scene. The switch itself is
        // built the same way either way.
        return Page(
            Caption("SCENE"),
            ThemeGallery(look),
            Group(
                Toggle("Dark mode", "Windows and apps use their dark look.",
                    look.DarkMode, v => _shell.Change(x => x.Appearance.DarkMode = v)),
                Toggle("Oriel wallpaper", "Show the scene on your desktop. Turn off to keep your own wallpaper.",
                    look.OrielWallpaper, v => _shell.Change(x => x.Appearance.OrielWallpaper = v))),
            Caption("WINDOWS"),
            Group(
                Toggle("Window colour matches the scene", "Title bars and window borders take the scene's colour (Windows' accent colour).",
                    look.ThemeAccent, v => _shell.Change(x => x.Appearance.ThemeAccent = v)),
                Toggle("Black pointer", "Windows' own black pointer, crisp like a Mac's.",
                    look.BlackPointers, v => _shell.Change(x => x.Appearance.BlackPointers = v)),
                Toggle("Oriel sounds", "Soft chimes for notifications and alerts, and a gentle pop when the volume changes.",
                    look.OrielSounds, v => _shell.Change(x => x.Appearance.OrielSounds = v)),
                Toggle("Lock screen matches the scene", "Your lock screen shows the same scene, and locking from Oriel settles in gently.",
                    look.LockScreen, v => _shell.Change(x => x.Appearance.LockScreen = v))),
            Caption("ORIEL PRO"),
            Group(
                ProToggle("Living sky",
                    livingSkyChosen
                        ? "The sky follows the real day: dawn, daylight, dusk, night."
                        : "Choose the Living sky scene to have it follow your day.",
                    pro, look.DynamicWallpaper,
                    v => _shell.Change(x =>
                    {
                        // Turning Living sky on also turns the Oriel wallpaper on. Turning it off
                        // leaves the wallpaper setting untouched.
                        x.Appearance.DynamicWallpaper = v;
                        if (v) x.Appearance.OrielWallpaper = true;
                    })),
                ProToggle("Scene of the day", "A different scene each morning.",
                    pro, look.SceneOfTheDay,
                    v => _shell.Change(x => x.Appearance.SceneOfTheDay = v)),
                ProToggle("Live scenes", "On a clear desktop: birds and shooting stars, the aurora breathing, light glittering on the sea, sand drifting.",
                    pro, look.SkyLife, v => _shell.Change(x => x.Appearance.SkyLife = v))),
            Group(ActionRow("Restore original Windows look",
                "Puts back your own wallpaper, colours, pointer, sounds, lock screen and desktop icons.",
                "Restore", () => _shell.RestoreOriginalLook())));
    }

    /// <summary>
    /// Lays the scenes out in two equal columns and adds an auto-height row before every even
    /// index. Five scenes give rows 0 to 2, with the fifth tile at row 2, column 0.
    /// </summary>
    UIElement ThemeGallery(AppearanceSettings look)
    {
        var grid = new Grid { ColumnSpacing = 14, RowSpacing = 14 };
        grid.ColumnDefinitions.Add(new ColumnDefinition());
        grid.ColumnDefinitions.Add(new ColumnDefinition());
        IReadOnlyList<Core.Appearance.ThemeInfo> themes = Core.Appearance.Themes.All;
        for (int i = 0; i < themes.Count; i++)
        {
            if (i % 2 == 0) grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            var info = themes[i];
            // A tile counts as selected only when its scene is chosen and the Oriel wallpaper is
            // on. With the wallpaper off, no tile is highlighted.
            bool selected = look.Theme == info.Id && look.OrielWallpaper;
            // The preview shows the scene at night.
            var wallpaperFile = Core.Appearance.Themes.WallpaperFile(info.Id, Core.Display.WallpaperVariant.Night);
            // Decoding at 560 pixels wide keeps each preview's bitmap small, since the tiles are
            // far narrower than full wallpapers.
            var preview = new Microsoft.UI.Xaml.Media.Imaging.BitmapImage { DecodePixelWidth = 560 };
            // If the path cannot be turned into a URI, a warning is logged and the tile shows with
            // an empty preview.
            try
            {
                preview.UriSource = new Uri(Path.Combine(AppContext.BaseDirectory,
                    "Assets", "Wallpapers", wallpaperFile));
            }
            catch (Exception ex)
            {
                Log.Warn("Scene preview unavailable", ex);
            }
            var image = new Border
            {
                Height = 150,
                CornerRadius = new CornerRadius(14),
                BorderThickness = new Thickness(selected ? 3 : 1),
                BorderBrush = selected ? Warm : new SolidColorBrush(Windows.UI.Color.FromArgb(48, 255, 255, 255)),
                Background = new ImageBrush { ImageSource = preview, Stretch = Microsoft.UI.Xaml.Media.Stretch.UniformToFill },
            };
            var caption = new StackPanel { Margin = new Thickness(4, 8, 4, 0) };
            caption.Children.Add(new TextBlock
            {
                Text = info.Name,
                FontSize = 13.5,
                FontWeight = Microsoft.UI.Text.FontWeights.SemiBold,
                Foreground = new SolidColorBrush(Ink),
            });
            caption.Children.Add(new TextBlock
            {
                Text = info.Description,
                FontSize = 11.5,
                Foreground = Muted,
                TextWrapping = TextWrapping.Wrap,
                MaxLines = 2,
                TextTrimming = TextTrimming.CharacterEllipsis,
            });
            var stack = new StackPanel();
            stack.Children.Add(image);
            stack.Children.Add(caption);
            var hit = new Button
            {
                Content = stack,
                Padding = new Thickness(0),
                BorderThickness = new Thickness(0),
                Background = new SolidColorBrush(Microsoft.UI.Colors.Transparent),
                HorizontalAlignment = HorizontalAlignment.Stretch,
                HorizontalContentAlignment = HorizontalAlignment.Stretch,
            };
            // Transparent hover and pressed brushes stop the button chrome from painting over the
            // preview. EnablePress on the image gives the press feedback instead.
            hit.Resources["ButtonBackgroundPointerOver"] = new SolidColorBrush(Microsoft.UI.Colors.Transparent);
            hit.Resources["ButtonBackgroundPressed"] = new SolidColorBrush(Microsoft.UI.Colors.Transparent);
            AutomationProperties.SetName(hit, "Scene: " + info.Name);
            Motion.EnablePress(image);
            // The scene id is captured per tile, so each click applies its own scene.
            var choice = info.Id;
            // A click sets the scene and turns the Oriel wallpaper on in the same Change call, so
            // choosing a scene with the wallpaper off still shows it.
            hit.Click += (_, _) => _shell.Change(x =>
            {
                x.Appearance.Theme = choice;
                // Choosing a scene shows it.
                x.Appearance.OrielWallpaper = true;
            });
            // For example, index 3 goes to row 1, column 1.
            Grid.SetRow(hit, i / 2);
            Grid.SetColumn(hit, i % 2);
            grid.Children.Add(hit);
        }
        return grid;
    }

    /// <summary>
    /// Builds the Desktop page: clock placement and size, tidy-desktop switches, and rest mode with
    /// its welcome-back option.
    /// </summary>
    UIElement DesktopPage()
    {
        WidgetSettings w = _shell.Settings.Widgets;
        // Turning "Hide desktop icons" on also turns Stacks on, so the Desktop stack is there to
        // reach the files. The rest mode combo maps through RestSteps: 10 minutes is index 3,
        // "After 10 minutes". A stored value not in the list, such as 7, falls back to index 2
        // ("After 5 minutes") in the combo, but the setting is not changed until the user picks.
        // "Try it" hides the window first, then shows rest mode 400 ms later.
        return Page(
            Caption("CLOCK"),
            Group(
                Toggle("Show the clock on a clear desktop", "Just the date and time, printed on your wallpaper.",
                    w.Enabled, v => _shell.Change(x => x.Widgets.Enabled = v)),
                Choice("Position", null, new[] { "Top right", "Top left", "Centre" },
                    (int)w.ClockPlace, i => _shell.Change(x => x.Widgets.ClockPlace = (ClockPlace)i)),
                Choice("Size", null, new[] { "Small", "Medium", "Large" },
                    (int)w.ClockSize, i => _shell.Change(x => x.Widgets.ClockSize = (ClockSize)i))),
            Caption("A TIDY DESKTOP"),
            Group(
                Toggle("Hide desktop icons", "Your files stay where they are. Open them from the Desktop stack in the dock.",
                    w.HideDesktopIcons, v => _shell.Change(x => { x.Widgets.HideDesktopIcons = v; if (v) x.Widgets.Stacks = true; })),
                Toggle("Stacks in the dock", "Downloads (and Desktop) fan out from the dock with their newest files.",
                    w.Stacks, v => _shell.Change(x => x.Widgets.Stacks = v))),
            Caption("REST AND WELCOME"),
            Group(
                Choice("Rest mode", "When you step away: a calm clock over your scene. Any key or mouse move brings you back. Not a lock.",
                    new[] { "Off", "After 2 minutes", "After 5 minutes", "After 10 minutes", "After 15 minutes" },
                    Array.IndexOf(RestSteps, w.RestAfterMinutes) is >= 0 ? Array.IndexOf(RestSteps, w.RestAfterMinutes) : 2,
                    i => _shell.Change(x => x.Widgets.RestAfterMinutes = RestSteps[i])),
                ActionRow("See rest mode now", "Move the mouse to come back.", "Try it",
                    () => { HideWindow(); Delay.Run(DispatcherQueue, 400, _shell.ShowRest); }),
                Toggle("Welcome back", "After you unlock: your picture, a friendly greeting and the time, for a moment.",
                    w.WelcomeBack, v => _shell.Change(x => x.Widgets.WelcomeBack = v))));
    }

    /// <summary>
    /// Builds the Dock page: two sliders, a magnify switch and two behaviour switches.
    /// </summary>
    UIElement DockPage()
    {
        DockSettings d = _shell.Settings.Dock;
        // Slider steps are (max − min) / 40: 0.8 for icon size and 0.02 for magnification. Stored
        // values are rounded to whole pixels and to two decimals. Slider changes call the callback
        // directly, not through Apply, so dragging does not queue a page rebuild on every step.
        return Page(
            Group(
                Slider("Icon size", 32, 64, d.IconSize, v => _shell.Change(x => x.Dock.IconSize = Math.Round(v))),
                Toggle("Magnify icons on hover", null, d.Magnification, v => _shell.Change(x => x.Dock.Magnification = v)),
                Slider("Magnification", 1.2, 2.0, d.MagnificationScale,
                    v => _shell.Change(x => x.Dock.MagnificationScale = Math.Round(v, 2)))),
            Group(
                Toggle("Click the app in front to minimize it", null, d.ClickActiveAppToMinimize,
                    v => _shell.Change(x => x.Dock.ClickActiveAppToMinimize = v)),
                Toggle("Show the Recycle Bin", null, d.ShowTrash,
                    v => _shell.Change(x => x.Dock.ShowTrash = v))));
    }

    /// <summary>
    /// A fixed table of key combinations. Only the Clips row changes, showing the configured
    /// gesture when the shell has one.
    /// </summary>
    UIElement ShortcutsPage()
    {
        var rows = new (string Keys, string Action)[]
        {
            ("Ctrl + Space", "Search apps, settings, files, the web, or do maths"),
            ("Win + Tab  or  three-finger swipe up", "Show all windows and desktops (Overview)"),
            ("Ctrl + Alt + ↑", "Show all windows (Overview), another way"),
            ("Alt + Tab  (hold Alt)", "Switch apps: Tab or arrows to move, Shift + Tab back, Esc to stay"),
            ("Arrows, Enter, Esc in the Overview", "Choose a window, open it, or close the Overview"),
            ("Ctrl + ← →  in the Overview", "Move to the desktop on the left or right"),
            ("Win + Ctrl + D", "Make a new desktop (or click + in the Overview)"),
            ("Click the clock", "Today's date and a calendar"),
            ("Control Center > Focus", "Shade everything but your app, with a timer in the top bar"),
            ("Control Center > Keep awake", "The PC and screen stay on until you turn it off"),
            ("Hot corner", "Choose Lock or Rest mode in General for a corner of your choice"),
            (_shell.ClipsShortcut ?? "Clips icon in the top bar", "Clips: paste something you copied earlier (then 1 – 9 to pick)"),
            ("Bottom-left corner", "Hot corner: show all windows (change it in General)"),
            ("Click the app name", "Hide or quit the app in front"),
            ("File · Edit · View · Go · Window", "Menus for the app in front"),
            ("Click Wi-Fi / sound / battery", "Control Center"),
            ("Scroll on the top bar icons", "Change the volume"),
            ("Ctrl + scroll on the top bar icons", "Change the brightness"),
            ("Middle-click a dock icon", "Open a new window"),
            ("Right-click a dock icon", "Its windows, Keep in Dock, Quit"),
            ("Ctrl + Alt + Shift + F12", "Emergency: bring the Windows taskbar back and quit Oriel"),
        };
        // Info puts the action on the left and the keys on the right, so each tuple is passed in
        // reverse order.
        return Page(Group(rows.Select(r => Info(r.Action, r.Keys)).ToArray()));
    }

    /// <summary>
    /// Builds one of three views: accounts unavailable, a sign-in form, or the signed-in summary
    /// with sync and help actions.
    /// </summary>
    UIElement AccountPage()
    {
        var account = _shell.Account;
        // The Changed handler is attached only once per window, guarded by _accountHooked, however
        // many times the page is rebuilt.
        if (account != null && !_accountHooked)
        {
            _accountHooked = true;
            // When the account changes, an open Account page reflects it.
            account.Changed += () =>
            {
                // Only an Account page on show is refreshed. Refresh clears the whole cache, so
                // other pages also rebuild on their next visit.
                if (_page == SettingsPage.Account)
                {
                    Refresh();
                }
            };
        }
        string site = Store.Site;
        var intro = new TextBlock
        {
            Text = "Sign in with your Oriel account and your licence activates by itself. "
                 + "Your dock, scene and choices are kept in your account, so they come back on a new or reinstalled PC.",
            FontSize = 13,
            Foreground = Muted,
            TextWrapping = TextWrapping.Wrap,
        };
        // With no account object, or with account service unavailable, the page shows only the
        // intro and a single info row.
        if (account == null || !Oriel.App.Account.AccountService.Available)
        {
            return Page(intro, Group(
                Info("Accounts", "Available once Oriel's website is online")));
        }
        if (!account.SignedIn)
        {
            // The email box is filled with the last stored email, or with an empty string when
            // there is none.
            var email = new TextBox
            {
                PlaceholderText = "Email",
                CornerRadius = new CornerRadius(10),
                Text = _shell.Settings.Account.Email ?? "",
            };
            var password = new PasswordBox { PlaceholderText = "Password", CornerRadius = new CornerRadius(10) };
            var go = new Button
            {
                Content = "Sign in",
                CornerRadius = new CornerRadius(10),
                Background = Warm,
                Foreground = new SolidColorBrush(Windows.UI.Color.FromArgb(255, 42, 22, 38)),
                BorderThickness = new Thickness(0),
                Padding = new Thickness(20, 7, 20, 8),
            };
            // Any existing account status message is shown above the button. The block is
            // collapsed when the status is empty.
            var message = new TextBlock
            {
                FontSize = 12.5,
                TextWrapping = TextWrapping.Wrap,
                Foreground = new SolidColorBrush(Windows.UI.Color.FromArgb(255, 255, 156, 138)),
                Text = account.Status,
                Visibility = account.Status.Length > 0 ? Visibility.Visible : Visibility.Collapsed,
            };
            // The form is checked with the email trimmed but sends the email as typed. The button
            // is disabled and relabelled while the call is awaited, then put back whatever the
            // result.
            async void SignIn()
            {
                if (email.Text.Trim().Length == 0 || password.Password.Length == 0)
                {
                    message.Text = "Please enter your email and password.";
                    message.Visibility = Visibility.Visible;
                    return;
                }
                go.IsEnabled = false;
                go.Content = "Signing in…";
                string? error = await account.SignInAsync(email.Text, password.Password);
                go.IsEnabled = true;
                go.Content = "Sign in";
                if (error == null)
                {
                    // On success, Refresh rebuilds this page, which now takes the signed-in
                    // branch.
                    Refresh();
                }
                else
                {
                    message.Text = error;
                    message.Visibility = Visibility.Visible;
                }
            }
            go.Click += (_, _) => SignIn();
            // Enter in the password box starts the same sign-in as the button.
            password.KeyDown += (_, e) =>
            {
                if (e.Key == Windows.System.VirtualKey.Enter) SignIn();
            };
            var fields = new StackPanel { Spacing = 10, Padding = new Thickness(16, 14, 16, 16) };
            fields.Children.Add(email);
            fields.Children.Add(password);
            fields.Children.Add(message);
            fields.Children.Add(go);
            var create = new HyperlinkButton { Content = "Create an account", Padding = new Thickness(0, 2, 0, 2) };
            // The create and forgot links open pages on the store site in the default browser
            // through Open. The forgot-password subject is URI-escaped.
            create.Click += (_, _) => Open(site + "/account?new=1");
            var forgot = new HyperlinkButton { Content = "Forgot your password?", Padding = new Thickness(0, 2, 0, 2) };
            forgot.Click += (_, _) => Open(site + "/support?subject=" + Uri.EscapeDataString("I forgot my password"));
            return Page(
                intro,
                new Border
                {
                    CornerRadius = new CornerRadius(12),
                    Background = GroupFill,
                    BorderBrush = Hairline,
                    BorderThickness = new Thickness(1),
                    Child = fields,
                },
                new StackPanel
                {
                    Orientation = Orientation.Horizontal,
                    Spacing = 18,
                    Children = { create, forgot },
                });
        }
        // When a name is stored and non-empty, the line shows the name and the email joined by " ·
        // ". Otherwise it shows the email, or an empty string when that is null.
        string who = _shell.Settings.Account.Name is { Length: > 0 } name ? name + " · " + account.Email : account.Email ?? "";
        return Page(
            intro,
            Group(
                Info("Signed in as", who),
                Info("This PC's code", ThisPc.DeviceCode),
                Row("Status", account.Status.Length > 0 ? account.Status : "Signed in", null)),
            Caption("SETTINGS"),
            Group(
                Toggle("Keep my settings in my account",
                    "Your dock, scene and choices come back after a reinstall, and follow you between your PCs. Never your files or what you type.",
                    _shell.Settings.Account.SyncSettings, on =>
                    {
                        // Unlike other switches, this one writes the setting and saves directly
                        // rather than through _shell.Change. Turning it on starts a sync that is
                        // not awaited.
                        _shell.Settings.Account.SyncSettings = on;
                        _shell.SaveSettings();
                        if (on)
                        {
                            account.SyncAsync(false);
                        }
                    }),
                ActionRow("Sync now", "Check for your licence and bring settings into step.", "Sync",
                    () => account.SyncAsync(false))),
            Caption("HELP"),
            Group(
                ActionRow("Your account", "Licences, PCs, orders and receipts.", "Open",
                    () => Open(site + "/account")),
                ActionRow("Get help", "Buying, moving to a new PC, or anything not working.", "Open",
                    () => Open(site + "/support?pc=" + Uri.EscapeDataString(ThisPc.DeviceCode))),
                ActionRow("Sign out", "Your licence stays on this PC.", "Sign out", async () =>
                {
                    // Sign out is awaited before Refresh, so the rebuilt page shows the sign-in
                    // form.
                    await account.SignOutAsync();
                    Refresh();
                })));
    }

    /// <summary>
    /// Offers a licence key found on the clipboard. The box is filled only if it is still empty
    /// after the clipboard read, the text begins with the expected key prefix, and it is under 400
    /// characters. Any failure reading the clipboard is swallowed.
    /// </summary>
    static async Task PrefillKeyAsync(TextBox box)
    {
        try
        {
            // A licence key on the clipboard fills an empty key box.
            Windows.ApplicationModel.DataTransfer.DataPackageView content = Windows.ApplicationModel.DataTransfer.Clipboard.GetContent();
            if (content.Contains(Windows.ApplicationModel.DataTransfer.StandardDataFormats.Text))
            {
                string text = (await content.GetTextAsync()).Trim();
                if (box.Text.Length == 0 && text.StartsWith("ORIEL2-", StringComparison.Ordinal) && text.Length < 400)
                {
                    box.Text = text;
                }
            }
        }
        catch { }
    }

    /// <summary>
    /// Builds the Pro page: a plan line, the feature list, the price card with a buy button, this
    /// PC's code, an account hint, and then either key entry or licence removal.
    /// </summary>
    UIElement ProPage()
    {
        ProStatus pro = _shell.Pro;
        // The Licensed branch assumes the shell has a License object whenever the state is
        // Licensed. Trial and TrialEnded pick the other two texts.
        string plan = pro.State switch
        {
            ProState.Licensed => "Pro  ·  licensed to " + pro.License!.Licensee + ". Thank you!",
            ProState.Trial => "Free trial  ·  " + pro.TrialText,
            _ => "Your free trial has ended. Windows is back to normal until you activate Oriel.",
        };

        var features = new StackPanel { Spacing = 14 };
        foreach (var (glyph, title, description) in new[]
        {
            ("\uE7F4", "The whole Oriel desktop", "Dock, top bar with menus, Control Center, search, all windows, Alt + Tab, Clips, Focus and Rest mode."),
            ("\uE706", "Living sky", "Your wallpaper follows the real day: dawn, daylight, dusk and a moonlit night."),
            ("\uE734", "Birds and shooting stars", "Gentle life across a clear desktop."),
            ("\uE708", "Moonlight", "Dim the screen below its lowest setting, kind to your eyes at night."),
            ("\uE73E", "Every Pro feature in version 1", "New Pro features in Oriel 1.x arrive as free updates."),
        })
        {
            var line = new Grid { ColumnSpacing = 14 };
            line.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(38) });
            line.ColumnDefinitions.Add(new ColumnDefinition());
            line.Children.Add(new Border
            {
                Width = 38,
                Height = 38,
                CornerRadius = new CornerRadius(11),
                Background = Warm,
                Child = new FontIcon
                {
                    Glyph = glyph,
                    FontSize = 16,
                    Foreground = new SolidColorBrush(Windows.UI.Color.FromArgb(255, 42, 22, 38)),
                },
            });
            var words = new StackPanel { VerticalAlignment = VerticalAlignment.Center };
            words.Children.Add(new TextBlock { Text = title, FontSize = 14, FontWeight = Microsoft.UI.Text.FontWeights.SemiBold });
            words.Children.Add(new TextBlock { Text = description, FontSize = 12.5, Foreground = Muted, TextWrapping = TextWrapping.Wrap });
            Grid.SetColumn(words, 1);
            line.Children.Add(words);
            features.Children.Add(line);
        }

        // The button has three states: a thank-you label when licensed, "Get Oriel Pro" when a
        // purchase URL exists, and a not-yet-open label otherwise. It is enabled only in the
        // middle case.
        Button buy = new()
        {
            Content = pro.State == ProState.Licensed ? "Thank you ♥"
                : Store.PurchaseUrl.Length > 0 ? "Get Oriel Pro"
                : "Checkout opens soon",
            Padding = new Thickness(22, 10, 22, 10),
            CornerRadius = new CornerRadius(14),
            BorderThickness = new Thickness(0),
            Background = Warm,
            Foreground = new SolidColorBrush(Windows.UI.Color.FromArgb(255, 42, 22, 38)),
            FontWeight = Microsoft.UI.Text.FontWeights.SemiBold,
            IsEnabled = pro.State != ProState.Licensed && Store.PurchaseUrl.Length > 0,
            VerticalAlignment = VerticalAlignment.Center,
        };
        // The code travels with the purchase, so the licence arrives by itself later.
        buy.Click += (_, _) => Open(Store.BuyLink(ThisPc.DeviceCode));

        var price = new Grid { ColumnSpacing = 16 };
        price.ColumnDefinitions.Add(new ColumnDefinition());
        price.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        var amount = new StackPanel();
        amount.Children.Add(new StackPanel
        {
            Orientation = Orientation.Horizontal,
            Spacing = 8,
            Children =
            {
                new TextBlock
                {
                    Text = "₹500",
                    FontFamily = new FontFamily("Segoe UI Variable Display"),
                    FontSize = 30,
                    FontWeight = Microsoft.UI.Text.FontWeights.SemiBold,
                },
                new TextBlock
                {
                    Text = "one-time",
                    FontSize = 13,
                    Foreground = Muted,
                    VerticalAlignment = VerticalAlignment.Bottom,
                    Margin = new Thickness(0, 0, 0, 6),
                },
            },
        });
        amount.Children.Add(new TextBlock
        {
            Text = "For this PC. No subscription, no account.",
            FontSize = 12,
            Foreground = Muted,
        });
        price.Children.Add(amount);
        Grid.SetColumn(buy, 1);
        price.Children.Add(buy);

        // A monospaced font is used so pasted keys are easy to check character by character.
        var keyBox = new TextBox
        {
            PlaceholderText = "ORIEL2-…",
            FontFamily = new FontFamily("Cascadia Mono, Consolas"),
            FontSize = 12,
            CornerRadius = new CornerRadius(10),
        };
        var activate = new Button
        {
            Content = "Activate",
            CornerRadius = new CornerRadius(10),
            IsEnabled = false,
        };
        var message = new TextBlock { FontSize = 12, TextWrapping = TextWrapping.Wrap, Visibility = Visibility.Collapsed };
        // Activate is enabled only while the trimmed text is non-empty.
        keyBox.TextChanged += (_, _) => activate.IsEnabled = keyBox.Text.Trim().Length > 0;
        // Activation is synchronous and returns the reason for failure through why. On success,
        // the welcome text is stored in _welcome and the page is rebuilt. On failure, the message
        // shows the reason in the warning colour.
        activate.Click += (_, _) =>
        {
            message.Visibility = Visibility.Visible;
            License? result = _shell.ActivateLicense(keyBox.Text, out string why);
            if (result != null)
            {
                message.Foreground = new SolidColorBrush(Windows.UI.Color.FromArgb(255, 155, 227, 176));
                // The wording depends on lockdown, because activating from a lockout also brings
                // the desktop back.
                _welcome = _shell.LockedOut
                    ? "Welcome to Oriel Pro, " + result.Licensee + ". Your desktop is coming back now. Thank you for supporting Zenrolor."
                    : "Welcome to Oriel Pro, " + result.Licensee + ". Every Pro feature is on now. Thank you for supporting Zenrolor.";
                Refresh();
            }
            else
            {
                message.Foreground = new SolidColorBrush(Windows.UI.Color.FromArgb(255, 255, 156, 138));
                message.Text = why;
            }
        };
        var keyRow = new Grid { ColumnSpacing = 8 };
        keyRow.ColumnDefinitions.Add(new ColumnDefinition());
        keyRow.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        keyRow.Children.Add(keyBox);
        Grid.SetColumn(activate, 1);
        keyRow.Children.Add(activate);

        // Without a licence, a key already on the clipboard is offered in the box.
        if (pro.State != ProState.Licensed)
        {
            // The prefill runs only when there is no licence, and it is not awaited, so the page
            // returns before the clipboard is read.
            PrefillKeyAsync(keyBox);
        }

        // ProPage reads _welcome, then clears it at once, so a welcome is shown on exactly one
        // rebuild.
        TextBlock welcome = new()
        {
            Text = _welcome ?? "",
            FontSize = 13,
            TextWrapping = TextWrapping.Wrap,
            Foreground = new SolidColorBrush(Windows.UI.Color.FromArgb(255, 155, 227, 176)),
            Visibility = _welcome == null ? Visibility.Collapsed : Visibility.Visible,
        };
        _welcome = null;
        return Page(
            welcome,
            new Border
            {
                CornerRadius = new CornerRadius(10),
                Padding = new Thickness(12, 5, 12, 6),
                Background = Selection,
                HorizontalAlignment = HorizontalAlignment.Left,
                Child = new TextBlock { Text = plan, FontSize = 12.5 },
            },
            new TextBlock
            {
                Text = pro.State == ProState.TrialEnded
                    ? "Bring your Oriel desktop back. Pay once, keep it forever."
                    : "Your desktop, alive. Pay once, keep it forever.",
                FontSize = 16,
                Margin = new Thickness(0, 6, 0, 4),
            },
            features,
            new Border
            {
                CornerRadius = new CornerRadius(18),
                Padding = new Thickness(18, 16, 18, 16),
                BorderThickness = new Thickness(1),
                BorderBrush = new SolidColorBrush(Windows.UI.Color.FromArgb(51, 255, 179, 138)),
                Background = new SolidColorBrush(Windows.UI.Color.FromArgb(22, 255, 179, 138)),
                Child = price,
            },
            DeviceRow(),
            AccountHint(),
            pro.State != ProState.Licensed
                ? new StackPanel
                {
                    Spacing = 8,
                    Children =
                    {
                        new TextBlock
                        {
                            Text = "Already bought it? Paste your licence key",
                            FontSize = 12.5,
                            Foreground = Muted,
                        },
                        keyRow,
                        message,
                    },
                }
                : LicensedRow(),
            new TextBlock
            {
                Text = "One day free with everything, then ₹500 once for Oriel on this PC.  ·  "
                     + "Your settings are kept, so activating brings your desktop straight back  ·  "
                     + "Works offline  ·  Nothing about you leaves this PC",
                FontSize = 11.5,
                Foreground = Muted,
                TextWrapping = TextWrapping.Wrap,
            });
    }

    /// <summary>
    /// The way an account exists at all around here: point at it once a
    /// server is standing, stay out of the way until then.
    /// </summary>
    UIElement AccountHint()
    {
        // When there is no account, the service is unavailable, or a licence is already held, the
        // hint is an empty StackPanel, which adds nothing visible to the page.
        var account = _shell.Account;
        if (account == null || !Oriel.App.Account.AccountService.Available || _shell.Pro.State == ProState.Licensed)
        {
            return new StackPanel();
        }
        var link = new HyperlinkButton
        {
            Content = account.SignedIn ? "Signed in as " + account.Email + " · Sync now" : "Bought Oriel? Sign in to your account and it activates by itself",
            Padding = new Thickness(0, 2, 0, 2),
        };
        // When signed in, the link starts a sync without awaiting it. Otherwise it switches to the
        // Account page.
        link.Click += (_, _) =>
        {
            if (account.SignedIn)
            {
                account.SyncAsync(false);
            }
            else
            {
                Select(SettingsPage.Account);
            }
        };
        return link;
    }

    /// <summary>
    /// Shows this PC's code as selectable text with a Copy button beside it.
    /// </summary>
    UIElement DeviceRow()
    {
        string code = ThisPc.DeviceCode;
        var copy = new Button
        {
            Content = "Copy",
            CornerRadius = new CornerRadius(8),
            Padding = new Thickness(12, 4, 12, 5),
            FontSize = 12,
        };
        // Copying puts the code on the clipboard as text and relabels the button "Copied" for 1600
        // ms through Delay.Run on this window's dispatcher.
        void FillCode()
        {
            var package = new Windows.ApplicationModel.DataTransfer.DataPackage();
            package.SetText(code);
            Windows.ApplicationModel.DataTransfer.Clipboard.SetContent(package);
            copy.Content = "Copied";
            Delay.Run(DispatcherQueue, 1600, () => copy.Content = "Copy");
        }
        copy.Click += (_, _) => FillCode();
        var row = new Grid { ColumnSpacing = 12 };
        row.ColumnDefinitions.Add(new ColumnDefinition());
        row.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        var words = new StackPanel
        {
            VerticalAlignment = VerticalAlignment.Center,
            Children =
            {
                new TextBlock { Text = "This PC's code", FontSize = 12.5, Foreground = Muted },
                new TextBlock
                {
                    Text = code,
                    FontFamily = new FontFamily("Cascadia Mono, Consolas"),
                    FontSize = 15,
                    IsTextSelectionEnabled = true,
                },
            },
        };
        row.Children.Add(words);
        Grid.SetColumn(copy, 1);
        row.Children.Add(copy);
        return row;
    }

    /// <summary>
    /// Licence removal takes two clicks. The first reveals the confirm button and expands the link
    /// text; only the confirm button removes the licence.
    /// </summary>
    UIElement LicensedRow()
    {
        var remove = new HyperlinkButton
        {
            Content = "Remove the licence from this PC",
            FontSize = 12,
            Padding = new Thickness(0, 2, 0, 2),
        };
        var confirm = new Button
        {
            Content = "Remove it",
            CornerRadius = new CornerRadius(10),
            Visibility = Visibility.Collapsed,
        };
        remove.Click += (_, _) =>
        {
            confirm.Visibility = Visibility.Visible;
            remove.Content = "Remove the licence from this PC? Keep your key: it works again on this PC any time.";
        };
        confirm.Click += (_, _) =>
        {
            // After removal, Refresh rebuilds the Pro page in its unlicensed form, with key entry
            // shown again.
            _shell.RemoveLicense();
            Refresh();
        };
        var row = new StackPanel { Spacing = 8 };
        row.Children.Add(remove);
        row.Children.Add(confirm);
        return row;
    }

    UIElement AboutPage()
    {
        string version = typeof(SettingsWindow).Assembly.GetName().Version?.ToString(3) ?? "0.1.0";
        // The log folder is opened through the shell like any other target, and Quit passes a
        // reason string to the shell's shutdown.
        return Page(
            Group(
                Info("Oriel", "Version " + version),
                Info("Made by", "Zenrolor"),
                Info("Your data", "Stays on this PC")),
            Caption("YOUR PC IS SAFE"),
            Group(
                Info("Nothing in Windows is modified", "Oriel runs on top"),
                Info("Crash protection", "The taskbar comes back automatically"),
                Info("Emergency key", "Ctrl + Alt + Shift + F12"),
                Info("Uninstall", "Puts Windows back exactly as it was")),
            Group(
                ActionRow("Logs", "Helpful if something ever goes wrong.", "Open folder", () => Open(AppPaths.LogDir)),
                ActionRow("Quit Oriel", "The Windows taskbar comes back.", "Quit", () => _shell.Shutdown("quit from Settings"))));
    }

    // --- Building blocks --------------------------------------------------

    Border NavItem(SettingsPage page, string title, string glyph, Windows.UI.Color badge)
    {
        var item = new Border
        {
            CornerRadius = new CornerRadius(8),
            Padding = new Thickness(8, 6, 8, 6),
        };
        var content = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 11 };
        content.Children.Add(new Border
        {
            Width = 26,
            Height = 26,
            CornerRadius = new CornerRadius(7),
            Background = new SolidColorBrush(badge),
            Child = new FontIcon { Glyph = glyph, FontSize = 13, Foreground = new SolidColorBrush(Microsoft.UI.Colors.White) },
        });
        content.Children.Add(new TextBlock
        {
            Text = title,
            FontSize = 13.5,
            VerticalAlignment = VerticalAlignment.Center,
            Foreground = new SolidColorBrush(Ink),
        });
        item.Child = content;
        item.PointerEntered += (_, _) =>
        {
            // _page is checked when the pointer event happens, so hovering over the current
            // section leaves its Selection brush alone.
            if (_page != page) item.Background = new SolidColorBrush(Windows.UI.Color.FromArgb(16, 255, 255, 255));
        };
        item.PointerExited += (_, _) =>
        {
            if (_page != page) item.Background = null;
        };
        // Selection is bound to Tapped on a Border, which covers both pointer and touch.
        item.Tapped += (_, _) => Select(page);
        _navItems[page] = item;
        return item;
    }

    /// <summary>
    /// Stacks the given elements with 14 DIP spacing, capped at 620 DIPs wide and aligned left, so
    /// wide windows leave space on the right instead of stretching rows.
    /// </summary>
    static StackPanel Page(params UIElement[] children)
    {
        var stack = new StackPanel
        {
            Spacing = 14,
            MaxWidth = 620,
            HorizontalAlignment = HorizontalAlignment.Left,
        };
        foreach (var child in children)
            stack.Children.Add(child);
        return stack;
    }

    /// <summary>
    /// The −6 bottom margin pulls each caption toward the group below it, offsetting part of Page's
    /// 14 DIP spacing.
    /// </summary>
    static TextBlock Caption(string text) => new()
    {
        Text = text,
        FontSize = 11,
        FontWeight = Microsoft.UI.Text.FontWeights.SemiBold,
        CharacterSpacing = 140,
        Foreground = new SolidColorBrush(Windows.UI.Color.FromArgb(153, 255, 230, 214)),
        Margin = new Thickness(4, 6, 0, -6),
    };

    /// <summary>A rounded block of rows with hairline dividers, like Control Center's groups.</summary>
    static Border Group(params FrameworkElement[] rows)
    {
        // Dividers go only between rows, never before the first row. Each is inset 16 DIPs on the
        // left to line up with Row's text padding.
        var stack = new StackPanel();
        for (int i = 0; i < rows.Length; i++)
        {
            if (i > 0)
                stack.Children.Add(new Border { Height = 1, Background = Hairline, Margin = new Thickness(16, 0, 0, 0) });
            stack.Children.Add(rows[i]);
        }
        return new Border
        {
            CornerRadius = new CornerRadius(12),
            Background = GroupFill,
            BorderBrush = Hairline,
            BorderThickness = new Thickness(1),
            Child = stack,
        };
    }

    /// <summary>
    /// Lays out text on the left and an optional control on the right. With a null control, only
    /// the text is shown, as in the Status row.
    /// </summary>
    static Grid Row(string title, string? description, FrameworkElement? control)
    {
        var row = new Grid
        {
            Padding = new Thickness(16, 11, 14, 11),
            ColumnSpacing = 16,
            MinHeight = 48,
        };
        row.ColumnDefinitions.Add(new ColumnDefinition());
        row.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        var words = new StackPanel { VerticalAlignment = VerticalAlignment.Center, Spacing = 2 };
        words.Children.Add(new TextBlock { Text = title, FontSize = 13.5, TextWrapping = TextWrapping.Wrap });
        if (description != null)
        {
            words.Children.Add(new TextBlock
            {
                Text = description,
                FontSize = 12,
                Foreground = Muted,
                TextWrapping = TextWrapping.Wrap,
            });
        }
        row.Children.Add(words);
        if (control != null)
        {
            // The control's vertical alignment is overwritten here, so callers cannot set it
            // themselves.
            control.VerticalAlignment = VerticalAlignment.Center;
            Grid.SetColumn(control, 1);
            row.Children.Add(control);
        }
        return row;
    }

    /// <summary>
    /// Builds a switch row. User flips go through Apply, which catches and logs errors and then
    /// queues a refresh.
    /// </summary>
    Grid Toggle(string title, string? description, bool value, Action<bool> changed)
    {
        var toggle = new ToggleSwitch { IsOn = value, OnContent = "", OffContent = "", MinWidth = 0 };
        // Ignored while the page is being built, so setting the initial
        // value never counts as a change.
        toggle.Toggled += (_, _) =>
        {
            if (_building)
            {
                return;
            }
            Apply(() => changed(toggle.IsOn));
        };
        return Row(title, description, toggle);
    }

    /// <summary>A switch that sits there politely until Oriel Pro exists.</summary>
    Grid ProToggle(string title, string? description, bool hasPro, bool value, Action<bool> changed)
    {
        // With Pro, this is an ordinary Toggle. Without it, value and changed are unused, and the
        // chip switches to the Pro page.
        if (hasPro)
        {
            return Toggle(title, description, value, changed);
        }
        var chip = new Button
        {
            Content = "Pro",
            CornerRadius = new CornerRadius(10),
            Padding = new Thickness(12, 3, 12, 4),
            Background = Warm,
            Foreground = new SolidColorBrush(Windows.UI.Color.FromArgb(255, 42, 22, 38)),
            BorderThickness = new Thickness(0),
        };
        chip.Click += (_, _) => Select(SettingsPage.Pro);
        return Row(title, description, chip);
    }

    /// <summary>
    /// The stored index is clamped into range: 7 with six options becomes 5. An empty options array
    /// makes the upper bound −1, and Clamp then throws because its maximum is below its minimum.
    /// </summary>
    Grid Choice(string title, string? description, string[] options, int selected, Action<int> changed)
    {
        var combo = new ComboBox
        {
            MinWidth = 170,
            CornerRadius = new CornerRadius(8),
        };
        foreach (var option in options)
            combo.Items.Add(option);
        combo.SelectedIndex = Math.Clamp(selected, 0, options.Length - 1);
        combo.SelectionChanged += (_, _) =>
        {
            // A SelectedIndex of −1, meaning nothing is selected, is ignored and not applied.
            if (!_building && combo.SelectedIndex >= 0)
                Apply(() => changed(combo.SelectedIndex));
        };
        return Row(title, description, combo);
    }

    Grid Slider(string title, double min, double max, double value, Action<double> changed)
    {
        // Value is set after Minimum and Maximum, so a stored value inside the range is not
        // clamped against the default bounds.
        var slider = new Slider
        {
            Minimum = min,
            Maximum = max,
            Value = value,
            Width = 220,
            StepFrequency = (max - min) / 40,
            IsThumbToolTipEnabled = false,
        };
        slider.ValueChanged += (_, e) =>
        {
            if (!_building)
                changed(e.NewValue);
        };
        return Row(title, null, slider);
    }

    /// <summary>
    /// Info rows show a fixed muted value in place of a control.
    /// </summary>
    static Grid Info(string title, string value) => Row(title, null, new TextBlock
    {
        Text = value,
        FontSize = 13,
        Foreground = Muted,
    });

    Grid Link(string title, Action action)
    {
        // The link label is always "Open"; only the row title differs.
        var link = new HyperlinkButton { Content = "Open", Padding = new Thickness(6, 2, 6, 2) };
        link.Click += (_, _) => action();
        return Row(title, null, link);
    }

    /// <summary>
    /// The button label is supplied by the caller. The action runs directly on click, without
    /// Apply's catch or refresh.
    /// </summary>
    Grid ActionRow(string title, string description, string button, Action action)
    {
        var link = new Button
        {
            Content = button,
            CornerRadius = new CornerRadius(8),
        };
        link.Click += (_, _) => action();
        return Row(title, description, link);
    }

    /// <summary>
    /// Apply runs a change, logs any exception, and always queues Refresh. Even after a failure,
    /// the page is rebuilt to show whatever the settings now hold.
    /// </summary>
    void Apply(Action change)
    {
        try
        {
            change();
        }
        catch (Exception ex)
        {
            Log.Error("Settings change failed", ex);
        }
        // One paint after the switch has flipped: the window never blocks on
        // the rebuild itself.
        DispatcherQueue.TryEnqueue(Refresh);
    }

    /// <summary>
    /// Empty or null targets do nothing. Shell execute lets web addresses, ms-settings: URIs and
    /// folder paths open in their default handlers. The Process object returned, if any, is
    /// disposed at once, and launch failures are logged.
    /// </summary>
    static void Open(string target)
    {
        if (string.IsNullOrEmpty(target)) return;
        try
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(target) { UseShellExecute = true })?.Dispose();
        }
        catch (Exception ex)
        {
            Log.Error("Could not open " + target, ex);
        }
    }

    /// <summary>
    /// These values follow the rest mode labels index for index: 0 for Off, then 2, 5, 10 and 15
    /// minutes.
    /// </summary>
    static readonly int[] RestSteps = { 0, 2, 5, 10, 15 };
    /// <summary>
    /// Set the first time AccountPage subscribes to the account's Changed event, so the event is
    /// never subscribed twice.
    /// </summary>
    bool _accountHooked;
    /// <summary>
    /// Carries a welcome from a successful activation into the next ProPage build, which shows it
    /// once and then clears it.
    /// </summary>
    string? _welcome;
}
