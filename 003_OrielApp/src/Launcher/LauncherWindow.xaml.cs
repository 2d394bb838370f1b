/*
 * A borderless, always-on-top search popup that lists the results of `LauncherSearch` as the user
 * types. Each text change replaces the bound item collection, resizes the window to the row count
 * and loads app icons in the background. Enter, arrow and Esc keys drive the list from the query
 * box. Losing activation hides the popup, except just after opening or in preview mode, where the
 * panel is placed at a given spot without focus and is never repositioned by `Resize`.
 */
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Oriel.App.Dock;
using Oriel.App.Ui;
using Oriel.Core;
using Oriel.Core.Apps;
using Oriel.Native.Desktop;
using Oriel.Native.Hosting;
using Oriel.Native.Shell;
using System.Collections.ObjectModel;
using Windows.System;

namespace Oriel.App.Launcher;

/// <summary>The search surface — a borderless popup.</summary>
public sealed partial class LauncherWindow : Window
{
    private const double WidthDip = 680, SearchRowDip = 64, RowDip = 50;

    private readonly LauncherSearch _search;
    private readonly nint _hwnd;
    private readonly ObservableCollection<LauncherItem> _items = [];
    /// <summary>
    /// Once `_preview` is set, `Resize` stops moving the window and the activation handler neither
    /// refocuses the query nor hides the popup.
    /// </summary>
    private bool _visible, _preview;
    /// <summary>
    /// Tick count at `Open`, used as a grace period by `Toggle` (350 ms) and by the deactivation
    /// check (400 ms).
    /// </summary>
    private long _openedAt;
    /// <summary>
    /// Captured at `Open` so resizes while typing stay on the monitor the popup opened on.
    /// </summary>
    private DisplayInfo? _display;

    internal LauncherWindow(LauncherSearch search)
    {
        _search = search;
        InitializeComponent();
        Title = "Oriel Search";
        _hwnd = WinRT.Interop.WindowNative.GetWindowHandle(this);
        SystemBackdrop = new DesktopAcrylicBackdrop();

        var presenter = Microsoft.UI.Windowing.OverlappedPresenter.Create();
        presenter.SetBorderAndTitleBar(false, false);
        presenter.IsResizable = presenter.IsMaximizable = presenter.IsMinimizable = false;
        presenter.IsAlwaysOnTop = true;
        AppWindow.SetPresenter(presenter);
        AppWindow.IsShownInSwitchers = false;
        SurfaceWindow.MakeRoundedPopup(_hwnd);

        Results.ItemsSource = _items;
        Root.PreviewKeyDown += OnQueryKey;
        // Click-away dismissal: while shown, losing focus to another window closes it.
        Activated += (_, e) =>
        {
            if (e.WindowActivationState != WindowActivationState.Deactivated) { if (_visible && !_preview) FocusQuery(); return; }
            if (!_visible || _preview) return;
            // A deactivation within 400 ms of opening is treated as a focus race, so the window is
            // re-activated instead of hidden.
            if (Environment.TickCount64 - _openedAt < 400) { WindowActions.Activate(_hwnd); return; }
            Hide("clicked elsewhere");
        };
    }

    private void FocusQuery()
    {
        if (!_visible) return;
        if (Query.FocusState == FocusState.Unfocused) Query.Focus(FocusState.Keyboard);
        Query.SelectAll();
    }

    internal bool IsOpen => _visible;

    internal void Toggle()
    {
        // A toggle within 350 ms of opening is ignored, so a repeated hotkey does not close the
        // popup at once.
        if (_visible && Environment.TickCount64 - _openedAt < 350) return;
        if (_visible) Hide("toggled"); else Open();
    }

    internal void Open(string? initialQuery = null)
    {
        _display = Displays.Active();
        // The refresh is not awaited, so the popup opens without waiting for it.
        _search.RefreshAppsAsync();
        if (initialQuery != null) Query.Text = initialQuery;
        Query.SelectAll();
        // Sizing happens before `Show` so the window appears at its final size and position.
        Resize();
        _openedAt = Environment.TickCount64;
        _visible = true;
        AppWindow.Show();
        Activate();
        WindowActions.Activate(_hwnd);
        SurfaceWindow.RefreshPopupBorder(_hwnd);
        FocusQuery();
        // A second focus attempt is queued at low priority behind pending dispatcher work, in case
        // the direct call above runs before the text box can take focus.
        DispatcherQueue.TryEnqueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Low, FocusQuery);
        Motion.PopIn(Panel, 200);
        Log.Info($"Search opened (hwnd 0x{_hwnd:X}, has focus: {WindowActions.Foreground == _hwnd}, visible: {AppWindow.IsVisible})");
    }

    /// <summary>Shows the panel at a given spot without taking focus, for previews.</summary>
    internal void OpenForPreview(string query, int x, int y)
    {
        _preview = true;
        Query.Text = query;
        Update();
        var scale = Displays.Primary().Scale;
        // Width and height are scaled to physical pixels with the primary display's scale, while x
        // and y are used as given.
        AppWindow.MoveAndResize(new Windows.Graphics.RectInt32(x, y, (int)(WidthDip * scale), (int)(HeightDip() * scale)));
        AppWindow.Show(activateWindow: false);
        _visible = true;
    }

    internal UIElement PreviewRoot => Root;

    internal void Hide(string reason = "closed")
    {
        if (!_visible) return;
        _visible = false;
        AppWindow.Hide();
        Log.Info("Search closed (" + reason + ")");
    }

    private void OnQueryChanged(object sender, TextChangedEventArgs e) => Update();

    private void Update()
    {
        var results = _search.Search(Query.Text);
        _items.Clear();
        foreach (var result in results) _items.Add(result);

        var any = _items.Count > 0;
        Results.Visibility = any ? Visibility.Visible : Visibility.Collapsed;
        Divider.Visibility = any ? Visibility.Visible : Visibility.Collapsed;
        if (any) Results.SelectedIndex = 0;
        Resize();
        LoadIcons(results);
    }

    private async void LoadIcons(List<LauncherItem> results)
    {
        foreach (var item in results.Where(r => r.Kind == LauncherKind.App))
        {
            // The item id carries an "app:" prefix, and the slice strips it before building the
            // shell apps-folder path.
            var icon = await IconCache.GetAsync([ShellItems.AppsFolder(item.Id["app:".Length..])], 64, false);
            // A newer query may have replaced the list during the await, so icons are set only on
            // items still shown.
            if (icon != null && _items.Contains(item)) item.Icon = IconCache.ToImageSource(icon);
        }
    }

    /// <summary>
    /// The height holds 83 DIP plus one row per result, capped at 9 rows. For example, 3 results
    /// give 83 + 3 × 50 = 233 DIP, and 12 results stop at 533 DIP.
    /// </summary>
    private double HeightDip() => _items.Count == 0 ? SearchRowDip : 83 + Math.Min(_items.Count, 9) * RowDip;

    private void Resize()
    {
        var display = _display ?? Displays.Active();
        var width = (int)(WidthDip * display.Scale);
        var height = (int)(HeightDip() * display.Scale);
        // The popup is centred horizontally, with its top at 22% of the display height. At scale
        // 1.5 the width is 1020 px.
        var x = display.Bounds.Left + (display.Bounds.Width - width) / 2;
        var y = display.Bounds.Top + (int)(display.Bounds.Height * 0.22);
        if (!_preview) AppWindow.MoveAndResize(new Windows.Graphics.RectInt32(x, y, width, height));
    }

    private void OnQueryKey(object sender, KeyRoutedEventArgs e)
    {
        switch (e.Key)
        {
            case VirtualKey.Enter:
                if (Results.SelectedItem is LauncherItem chosen) Run(chosen);
                else if (_items.Count > 0) Run(_items[0]);
                e.Handled = true;
                break;
            case VirtualKey.Down: Move(1); e.Handled = true; break;
            case VirtualKey.Up: Move(-1); e.Handled = true; break;
            case VirtualKey.Escape:
                if (Query.Text.Length > 0) Query.Text = "";       // first Esc clears, the next closes
                else Hide("Esc");
                e.Handled = true;
                break;
        }
    }

    private void Move(int delta)
    {
        if (_items.Count == 0) return;
        // Clamping stops selection at either end without wrapping, and a selection of -1 moves to
        // 0 on Down.
        var index = Math.Clamp(Results.SelectedIndex + delta, 0, _items.Count - 1);
        Results.SelectedIndex = index;
        Results.ScrollIntoView(_items[index]);
    }

    private void OnItemClick(object sender, ItemClickEventArgs e)
    {
        if (e.ClickedItem is LauncherItem item) Run(item);
    }

    private void Run(LauncherItem item)
    {
        // The popup hides before the item runs, and the query is cleared after it. A failing run
        // is logged rather than thrown, so the next open still starts empty.
        Hide("opened a result");
        _search.RecordUse(item);
        try { item.Run(); }
        catch (Exception ex) { Log.Error($"Search result '{item.Title}' failed", ex); }
        Query.Text = "";
    }
}
