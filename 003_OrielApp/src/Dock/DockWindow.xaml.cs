using System.Diagnostics;
using System.Runtime.InteropServices;
using Windows.Foundation;
using Oriel.App.Display;
using Oriel.App.Ui;
using Oriel.Core;
using Oriel.Core.Apps;
using Oriel.Core.Dock;
using Oriel.Core.Settings;
using Oriel.Native.Desktop;
using Oriel.Native.Hosting;
using Oriel.Native.Interop;
using Oriel.Native.Shell;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Shapes;
using WinRT.Interop;
using WinUIEx;

namespace Oriel.App.Dock;

/// <summary>
/// The floating bar holding the pinned and running applications.
///
/// <para>
/// The controls inside it are plain WinUI, but the window itself is a
/// borderless, always-on-top popup that is kept out of Alt+Tab.
/// </para>
///
/// <para>
/// Pointer input passes through the window everywhere except the bar itself
/// and the label above the hovered icon. It only becomes activatable while
/// one of its menus or stacks is open.
/// </para>
/// </summary>
public sealed partial class DockWindow : Window
{
    private static readonly SolidColorBrush DotBrush = new(Windows.UI.Color.FromArgb(0xE6, 0xFF, 0xF4, 0xEA));
    private static readonly SolidColorBrush SeparatorBrush = new(Windows.UI.Color.FromArgb(0x38, 0xFF, 0xFF, 0xFF));

    private const double Gap = 8;
    private const double PadTop = 6;
    private const double PadBottom = 9;
    private const double BarInset = 6;

    // The clear margin under the bar, in DIPs.
    private const double BottomMargin = 8;

    // Room above the bar for the hovered icon's label.
    private const double LabelSpace = 46;

    // A separator's slot: 17px is (8×2) + 1.
    private const double SeparatorSlot = 16d + 1;

    private const double BounceHeight = 22;
    private const double BounceCycle = 0.5;

    private readonly List<DockItem> _items = [];
    private readonly ShellController _shell;
    private readonly nint _hwnd;
    private readonly ImageBrush _frost = new();
    private double _width, _height, _anchor;
    private double _scale = 1;
    private bool _hovering, _menuOpen, _animating;
    private double _pointerX;
    private DockItem? _hover, _pressed;
    private TimeSpan _lastFrame;
    private RECT _lastRegionA, _lastRegionB;
    private RECT _pendingRegionA, _pendingRegionB;
    private DispatcherQueueTimer? _shrinkTimer;
    private double _lastTrashCheck;
    private int _iconPx;
    /// <summary>
    /// -1 means the bin has not been counted yet.
    /// </summary>
    private long _trashCount = -1;
    private double _winX, _winY;
    private double _screenW, _screenH;

    /// <summary>True while a stack's folder is being read, so only one stack opens at a time.</summary>
    private bool _stackOpening;
    /// <summary>Dark mode and whether there is frost, as the tint was last made for; null before the first.</summary>
    private (bool Dark, bool Frosted)? _glass;

    internal DockWindow(ShellController shell)
    {
        _shell = shell;
        InitializeComponent();
        Title = "Oriel Dock";
        _hwnd = WindowNative.GetWindowHandle(this);

        SystemBackdrop = new TransparentTintBackdrop();

        var presenter = OverlappedPresenter.Create();
        presenter.SetBorderAndTitleBar(false, false);
        presenter.IsResizable = false;
        presenter.IsMaximizable = false;
        presenter.IsMinimizable = false;
        presenter.IsAlwaysOnTop = true;
        AppWindow.SetPresenter(presenter);
        AppWindow.IsShownInSwitchers = false;

        SurfaceWindow.MakeFloatingSurface(_hwnd);

        Root.PointerMoved += OnPointerMoved;
        Root.PointerExited += OnPointerExited;
        Root.PointerPressed += OnPointerPressed;
        Root.PointerReleased += OnPointerReleased;
        Root.PointerCaptureLost += (_, _) => ClearPressed();
        Oriel.App.Display.Frost.Changed += Layout;
        // The icons and the label sit above the tint and the sheen, which lie over the frost.
        Canvas.SetZIndex(ItemsLayer, 1);
        Canvas.SetZIndex(Label, 1);
        Sheen.BorderThickness = new Thickness(1);
        Label.Background = new SolidColorBrush(Windows.UI.Color.FromArgb(230, 29, 23, 43));
        Label.CornerRadius = new CornerRadius(8);
        Label.Padding = new Thickness(10, 4, 10, 5);
        LabelText.Foreground = new SolidColorBrush(Colors.White);
        LabelText.FontSize = 13;
        OnSettingsChanged();
    }

    private double BaseSize => _shell.Settings.Dock.IconSize;
    private double MaxScale => _shell.Settings.Dock.Magnification ? _shell.Settings.Dock.MagnificationScale : 1;
    /// <summary>
    /// The bar height is the icon plus 15 DIPs of padding, e.g. 48 + 6 + 9 = 63.
    /// </summary>
    private double BarHeight => BaseSize + PadTop + PadBottom;
    private double Centre => _width / 2;

    // What the work area has to reserve for this bar, margin included.
    internal double ReservedHeight => BarHeight + BottomMargin + 4;

    // One window for the bar and the space above it.
    private double WindowHeight => BottomMargin + BarHeight + BaseSize * (Math.Max(MaxScale, 1) - 1) + LabelSpace;

    private static double Now => (double)Stopwatch.GetTimestamp() / Stopwatch.Frequency;

    /// <summary>Shows the bar without activating it.</summary>
    internal void ShowWithoutFocus()
    {
        AppWindow.Show(activateWindow: false);
    }

    /// <summary>Takes the bar away for a fullscreen app and brings it back.</summary>
    internal void SetHiddenForFullscreen(bool hidden)
    {
        if (hidden) AppWindow.Hide();
        else AppWindow.Show(activateWindow: false);
    }

    internal void OnSettingsChanged()
    {
        // Rounding is 32% of the bar height, about 20 DIPs for a 63 DIP bar. The sheen is one DIP
        // tighter so it sits inside the bar's edge.
        Bar.CornerRadius = new CornerRadius(BarHeight * 0.32);
        Sheen.CornerRadius = new CornerRadius(BarHeight * 0.32 - 1);
        BarTint.CornerRadius = Sheen.CornerRadius;

        // Pixels at the icon's largest size, rounded up to one of three icon sizes;
        // a new size marks every icon to be loaded again.
        var wanted = (int)Math.Ceiling(BaseSize * Math.Max(MaxScale, 1) * Math.Max(_scale, 1));
        var tier = wanted <= 64 ? 64 : wanted <= 128 ? 128 : 256;
        if (tier == _iconPx) return;

        _iconPx = tier;
        foreach (var item in _items)
        {
            // Clearing the flag lets the next LoadMissingIcons fetch at the new size. Icons
            // already shown keep their old image until then.
            item.IconRequested = false;
        }
    }

    internal void PlaceAt(int leftPx, int bottomPx, int widthPx, double scale)
    {
        _scale = scale;

        // AppWindow works in device pixels; everything else here is in DIPs.
        var heightPx = (int)Math.Ceiling(WindowHeight * scale);
        // The width is converted to DIPs, e.g. 1920 px at scale 1.5 gives 1280 DIPs. The height is
        // rounded up in pixels first, so the window never clips WindowHeight.
        _width = widthPx / scale;
        _height = heightPx / scale;
        AppWindow.MoveAndResize(new Windows.Graphics.RectInt32(leftPx, bottomPx - heightPx, widthPx, heightPx));

        // And the window's own position relative to its display. The point looked
        // up sits one pixel inside the window's bottom-left corner.
        var display = Displays.At(leftPx + 1, bottomPx - 1);
        // These are the window's offsets from its display's top-left corner, in DIPs, computed
        // against the display that holds the point just inside the window.
        _winX = (leftPx - display.Bounds.Left) / scale;
        _winY = (bottomPx - heightPx - display.Bounds.Top) / scale;
        _screenW = display.Bounds.Width / scale;
        _screenH = display.Bounds.Height / scale;

        OnSettingsChanged();
        // Zeroing the last regions makes the next UpdateHitRegion treat its region as new and
        // apply it at once.
        _lastRegionA = _lastRegionB = default;
        LoadMissingIcons();
        Layout();
    }

    /// <summary>Rebuilds the items from a fresh snapshot of the open windows.</summary>
    internal void Update(IReadOnlyList<WindowInfo> windows)
    {
        var dock = _shell.Settings.Dock;

        // Existing items are matched by key rather than recreated, so their icons
        // and visuals survive.
        var previous = _items.ToDictionary(i => i.Key);
        var next = new List<DockItem>();

        DockItem Reuse(string key, Func<DockItem> create) =>
            previous.TryGetValue(key, out var existing) ? existing : create();

        foreach (var pin in dock.Pinned)
        {
            var item = Reuse(DockItem.PinKey(pin), () => DockItem.ForPin(pin));
            // Windows is refilled from this snapshot below, so old handles must not carry over.
            item.Pin = pin;            // the pin may have been edited since it was made
            item.Windows.Clear();
            next.Add(item);
        }

        var pinCount = next.Count;
        var running = new List<DockItem>();

        foreach (var window in windows)
        {
            // Only the first pinCount entries are pins, and a window goes to the first pin that
            // matches it. Windows with no matching pin are grouped by RunningKey.
            var item = next.Take(pinCount).FirstOrDefault(p =>
                AppIdentity.Matches(p.Pin!, window.AppUserModelId, window.ExePath));

            if (item is null)
            {
                var key = DockItem.RunningKey(window);
                item = running.Find(r => r.Key == key);
                if (item is null)
                {
                    item = Reuse(key, () => DockItem.ForRunning(window));
                    // The list is cleared only the first time a key appears in this pass. Later
                    // windows with the same key add to it.
                    item.Windows.Clear();
                    running.Add(item);
                }
            }

            item.Windows.Add(window);
        }

        // Running items keep their previous order. New ones get int.MaxValue and go to the end,
        // and OrderBy is stable, so they keep their arrival order among themselves.
        next.AddRange(running.OrderBy(r => previous.TryGetValue(r.Key, out var w) ? _items.IndexOf(w) : int.MaxValue));

        // Stacks sit after a separator at the right end, beside the Trash.
        var widgets = _shell.Settings.Widgets;
        var stacks = new List<DockItem>();
        if (widgets.Stacks)
        {
            var downloads = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
            if (Directory.Exists(downloads))
                stacks.Add(Reuse("stack:downloads",
                    () => DockItem.ForStack("stack:downloads", "Downloads", downloads)));

            if (widgets.HideDesktopIcons)
                stacks.Add(Reuse("stack:desktop",
                    () => DockItem.ForStack("stack:desktop", "Desktop", Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory))));
        }

        // The separator appears only when something follows it. Stacks come before the Trash.
        if (dock.ShowTrash || stacks.Count > 0)
        {
            next.Add(Reuse("sep:trash", () => DockItem.Separator("sep:trash")));
            next.AddRange(stacks);
            if (dock.ShowTrash) next.Add(Reuse("trash", DockItem.ForTrash));
        }

        // Visuals are diffed against the old _items before it is replaced. Swapping the list first
        // would make every item look unchanged.
        foreach (var gone in _items.Where(i => !next.Contains(i))) RemoveVisuals(gone);
        foreach (var added in next.Where(i => !_items.Contains(i))) AddVisuals(added);

        _items.Clear();
        _items.AddRange(next);
        // A hovered item that vanished is dropped so the label and magnification do not track a
        // removed slot.
        if (_hover is not null && !_items.Contains(_hover)) SetHover(null);

        LoadMissingIcons();
        CheckTrash();
        Animate();
    }

    private void AddVisuals(DockItem item)
    {
        if (item.Kind == DockItemKind.Separator)
        {
            item.Line = new Rectangle { Width = 1, Fill = SeparatorBrush, RadiusX = 0.5, RadiusY = 0.5 };
            ItemsLayer.Children.Add(item.Line);
            return;
        }

        item.Icon = new Image { Stretch = Microsoft.UI.Xaml.Media.Stretch.Uniform };
        item.Dot = new Ellipse { Width = 4, Height = 4, Fill = DotBrush, Visibility = Visibility.Collapsed };
        ItemsLayer.Children.Add(item.Icon);
        ItemsLayer.Children.Add(item.Dot);

        if (item.Kind == DockItemKind.App && item.Pin is null) _ = ResolveNameAsync(item);
    }

    private void RemoveVisuals(DockItem item)
    {
        if (item.Icon is not null) ItemsLayer.Children.Remove(item.Icon);
        if (item.Dot is not null) ItemsLayer.Children.Remove(item.Dot);
        if (item.Line is not null) ItemsLayer.Children.Remove(item.Line);
    }

    private void LoadMissingIcons()
    {
        foreach (var item in _items)
        {
            if (!item.IsIcon || item.IconRequested) continue;
            item.IconRequested = true;
            // Setting IconRequested before the load starts means later calls will not request the
            // same item again while it is in flight.
            _ = LoadIconAsync(item, fresh: false);
        }
    }

    private async Task LoadIconAsync(DockItem item, bool fresh)
    {
        var pixels = await IconCache.GetAsync(item.IconSources(), _iconPx, fresh);

        // The slot may have been rebuilt while the pixels were on their way.
        if (item.Icon is null) return;

        if (pixels is null)
        {
            Core.Log.Warn($"No icon for {item.Name} ({string.Join(", ", item.IconSources())})");
            return;
        }

        item.Icon.Source = IconCache.ToImageSource(pixels);
    }

    private async Task ResolveNameAsync(DockItem item)
    {
        var name = await IconCache.NameAsync(item.AppId!, item.ExePath!);
        if (!string.IsNullOrWhiteSpace(name)) item.Name = name;
        if (_hover == item) Layout();
    }

    private void CheckTrash()
    {
        var trash = _items.Find(i => i.Kind == DockItemKind.Trash);
        // The bin is counted at most once every two seconds. Setting _lastTrashCheck to 0 forces a
        // recount.
        if (trash is null || Now - _lastTrashCheck < 2) return;
        _lastTrashCheck = Now;

        _ = Task.Run(async () =>
        {
            var count = await ShellWorker.Run(RecycleBin.ItemCount);
            DispatcherQueue.TryEnqueue(() =>
            {
                // The icon is only reloaded when the bin goes between empty and full.
                var filled = _trashCount > 0;
                var filledNow = count > 0;
                // The first count only records the state. The icon is reloaded only on a later
                // switch between empty and non-empty.
                var first = _trashCount < 0;
                _trashCount = count;
                if (!first && filled != filledNow) _ = LoadIconAsync(trash, fresh: true);
            });
        });
    }

    private void Animate()
    {
        // The _animating guard keeps OnFrame from being subscribed twice. Two subscriptions would
        // run every step twice per frame.
        if (_animating) return;
        _animating = true;
        _lastFrame = TimeSpan.Zero;
        CompositionTarget.Rendering += OnFrame;
    }

    // Renders only while Step reports that something is still moving.
    private void OnFrame(object? sender, object e)
    {
        var t = ((RenderingEventArgs)e).RenderingTime;
        // The first frame after Animate assumes 1/60 s. Later steps are clamped to 1–50 ms, so a
        // stalled frame cannot make motion jump.
        var dt = _lastFrame == TimeSpan.Zero ? 1.0 / 60 : Math.Clamp((t - _lastFrame).TotalSeconds, 0.001, 0.05);
        _lastFrame = t;

        // The handler stays attached only while Step returns true. Animate can then attach it
        // again, because _animating is cleared here.
        if (Step(dt)) return;

        CompositionTarget.Rendering -= OnFrame;
        _animating = false;
    }

    private bool StepBounces()
    {
        var any = false;
        var now = Now;

        foreach (var item in _items)
        {
            if (item.BounceStart < 0) continue;

            var age = now - item.BounceStart;
            // At 0.5 s per cycle, five cycles cap the bounce at 2.5 s. An item that already has a
            // window stops once the first full hop ends.
            var cycle = (int)(age / BounceCycle);

            // A launching app bounces until it has a window, five times at most.
            if (cycle >= 5 || item.IsRunning && cycle >= 1)
            {
                // -1 marks "not bouncing", and the loop skips such items. The offset is zeroed so
                // the icon lands back in its slot.
                item.BounceStart = -1;
                item.BounceOffset = 0;
                continue;
            }

            var phase = (age % BounceCycle) / BounceCycle;
            // The curve 4·p·(1−p) is 0 at both ends of a cycle and 1 at p = 0.5, so the first hop
            // peaks at 22 DIPs and later ones at 17.6 (22 × 0.8).
            item.BounceOffset = BounceHeight * 4 * phase * (1 - phase) * (cycle == 0 ? 1 : 0.8);
            any = true;
        }

        return any;
    }

    private void FillSlots(Span<DockSlot> slots)
    {
        for (var i = 0; i < slots.Length; i++)
            slots[i] = _items[i].IsIcon
                ? new DockSlot(true, BaseSize + Gap)
                : new DockSlot(false, SeparatorSlot);
    }

    /// <summary>
    /// One frame: every scale eases toward what DockMath asks for the pointer, and bounces run on.
    /// While a menu is open the dock keeps the shape it had under the pointer. False once nothing moves.
    /// </summary>
    private bool Step(double dt)
    {
        Span<DockSlot> slots = stackalloc DockSlot[_items.Count];
        Span<double> targets = stackalloc double[_items.Count];
        FillSlots(slots);
        DockMath.TargetScales(slots, BaseSize, MaxScale, _hovering || _menuOpen ? _anchor : null, targets);
        var moving = StepBounces();
        for (var i = 0; i < _items.Count; i++)
        {
            var item = _items[i];
            // Within a thousandth it snaps, so the dock comes to rest instead of easing for ever.
            item.Scale = Math.Abs(item.Scale - targets[i]) < 0.001 ? targets[i] : DockMath.Approach(item.Scale, targets[i], dt);
            moving |= item.Scale != targets[i];
        }
        Layout();
        return moving;
    }

    /// <summary>
    /// Places the shelf, icons, dots, separators and the hovered icon's label for the current
    /// scales, centred on the window and resting on the bottom margin; lines the frost up behind
    /// the shelf and hands the covered area to the hit region.
    /// </summary>
    private void Layout()
    {
        // Frost can change before the first PlaceAt, when there is no size to lay out in.
        if (_width <= 0) return;
        Span<DockSlot> slots = stackalloc DockSlot[_items.Count];
        FillSlots(slots);
        var total = 0.0;
        for (var i = 0; i < slots.Length; i++)
            total += _items[i].SlotWidth = DockMath.SlotWidth(slots[i], _items[i].Scale, BaseSize);

        var barBottom = _height - BottomMargin;
        var barTop = barBottom - BarHeight;
        var barLeft = Centre - total / 2 - BarInset;
        var top = barTop;
        var x = Centre - total / 2;
        foreach (var item in _items)
        {
            item.CentreX = x + item.SlotWidth / 2;
            x += item.SlotWidth;
            if (item.Line is { } line)
            {
                item.Top = barTop;
                line.Height = BaseSize * 0.7;
                Canvas.SetLeft(line, item.CentreX - 0.5);
                Canvas.SetTop(line, barTop + PadTop + BaseSize * 0.15);
                continue;
            }
            var size = BaseSize * item.Scale;
            item.Top = barBottom - PadBottom - size - item.BounceOffset;
            top = Math.Min(top, item.Top);
            if (item.Icon is { } icon)
            {
                icon.Width = icon.Height = size;
                Canvas.SetLeft(icon, item.CentreX - size / 2);
                Canvas.SetTop(icon, item.Top);
            }
            if (item.Dot is { } dot)
            {
                dot.Visibility = item.IsRunning ? Visibility.Visible : Visibility.Collapsed;
                Canvas.SetLeft(dot, item.CentreX - 2);
                Canvas.SetTop(dot, barBottom - 6);
            }
        }

        foreach (var layer in new FrameworkElement[] { Bar, BarTint, Sheen })
        {
            layer.Width = total + 2 * BarInset;
            layer.Height = BarHeight;
            Canvas.SetLeft(layer, barLeft);
            Canvas.SetTop(layer, barTop);
        }
        Bar.Background ??= _frost;
        Oriel.App.Display.Frost.Position(_frost, _winX + barLeft, _winY + barTop, _screenW, _screenH);
        UpdateGlass();

        Rect? label = null;
        if (_hover is { Icon: not null } hover && _hovering && !_menuOpen)
        {
            LabelText.Text = hover.Name;
            Label.Visibility = Visibility.Visible;
            Label.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            var (w, h) = (Label.DesiredSize.Width, Label.DesiredSize.Height);
            var left = Math.Clamp(hover.CentreX - w / 2, 4, Math.Max(4, _width - w - 4));
            Canvas.SetLeft(Label, left);
            Canvas.SetTop(Label, hover.Top - h - 6);
            label = new Rect(left, hover.Top - h - 6, w, h);
        }
        else Label.Visibility = Visibility.Collapsed;

        // The region runs from the tallest icon down to the window's bottom, so the very edge of
        // the screen still reaches the dock.
        UpdateHitRegion(new Rect(barLeft, top, total + 2 * BarInset, _height - top), label);
    }

    /// <summary>
    /// Tints the shelf for dark mode, more deeply where there is no frost (no wallpaper, or a plain
    /// colour) so the shelf still shows, and edges it with the sheen. Brushes are made only when
    /// either has changed.
    /// </summary>
    private void UpdateGlass()
    {
        var glass = (Dark: _shell.Settings.Appearance.DarkMode, Frosted: Oriel.App.Display.Frost.Image is not null);
        if (glass == _glass) return;
        _glass = glass;
        BarTint.Background = new SolidColorBrush(glass.Dark
            ? Windows.UI.Color.FromArgb(glass.Frosted ? (byte)0x59 : (byte)0xB4, 0x17, 0x12, 0x22)
            : Windows.UI.Color.FromArgb(glass.Frosted ? (byte)0x40 : (byte)0xA6, 0xFF, 0xFF, 0xFF));
        Sheen.BorderBrush = new SolidColorBrush(Windows.UI.Color.FromArgb(glass.Dark ? (byte)0x38 : (byte)0x80, 0xFF, 0xFF, 0xFF));
    }

    private void UpdateHitRegion(Rect shelf, Rect? label)
    {
        var a = ToPixels(shelf);
        // With no label, the second rectangle repeats the shelf rectangle, so the region is always
        // given two rectangles.
        var b = label is { } l ? ToPixels(l) : a;

        // An unchanged region also cancels a pending shrink, so a later shrink cannot overwrite
        // the current region.
        if (a.Equals(_lastRegionA) && b.Equals(_lastRegionB))
        {
            _shrinkTimer?.Stop();
            return;
        }

        // A region that grows is applied at once.
        if (!(Inside(a, _lastRegionA, _lastRegionB) && Inside(b, _lastRegionA, _lastRegionB)))
        {
            _shrinkTimer?.Stop();
            ApplyRegion(a, b);
            return;
        }

        // A region that shrinks is applied after a short delay.
        _pendingRegionA = a;
        _pendingRegionB = b;

        if (_shrinkTimer is null)
        {
            _shrinkTimer = DispatcherQueue.CreateTimer();
            _shrinkTimer.Interval = TimeSpan.FromMilliseconds(150);
            _shrinkTimer.IsRepeating = false;
            _shrinkTimer.Tick += (_, _) => ApplyRegion(_pendingRegionA, _pendingRegionB);
        }

        if (!_shrinkTimer.IsRunning) _shrinkTimer.Start();
    }

    private void ApplyRegion(RECT a, RECT b)
    {
        _lastRegionA = a;
        _lastRegionB = b;
        SurfaceWindow.SetHitRegion(_hwnd, [a, b]);
    }

    private static bool Inside(RECT r, RECT x, RECT y) => Inside(r, x) || Inside(r, y);

    private static bool Inside(RECT r, RECT outer) =>
        r.Left >= outer.Left && r.Top >= outer.Top && r.Right <= outer.Right && r.Bottom <= outer.Bottom;

    // Rounds outward to device pixels, with one pixel to spare on each side.
    private RECT ToPixels(Rect r) => new(
        (int)Math.Floor(r.X * _scale) - 1,
        (int)Math.Floor(r.Y * _scale) - 1,
        (int)Math.Ceiling((r.X + r.Width) * _scale) + 1,
        (int)Math.Ceiling((r.Y + r.Height) * _scale) + 1);

    private DockItem? HitTest(Point p)
    {
        foreach (var item in _items)
        {
            if (!item.IsIcon) continue;
            var half = item.SlotWidth / 2;
            // Only a lower bound is checked on Y. Any point from half a gap above the icon's top
            // down to the window's bottom counts as that icon.
            if (p.X >= item.CentreX - half && p.X < item.CentreX + half && p.Y >= item.Top - Gap / 2)
                return item;
        }
        return null;
    }

    private void SetHover(DockItem? item)
    {
        if (_hover == item) return;
        _hover = item;
        Animate();
    }

    private void OnPointerMoved(object sender, PointerRoutedEventArgs e)
    {
        var p = e.GetCurrentPoint(Root).Position;
        _hovering = true;
        _pointerX = p.X;
        _anchor = _pointerX - Centre;
        SetHover(HitTest(p));
        Animate();
    }

    private void OnPointerExited(object sender, PointerRoutedEventArgs e)
    {
        _hovering = false;
        SetHover(null);
        ClearPressed();
        Animate();
    }

    private void OnPointerPressed(object sender, PointerRoutedEventArgs e)
    {
        var item = HitTest(e.GetCurrentPoint(Root).Position);
        // Separators have no Icon, so pressing on one is not captured.
        if (item?.Icon is null) return;
        _pressed = item;
        item.Icon.Opacity = 0.7;
        Root.CapturePointer(e.Pointer);
        e.Handled = true;
    }

    private void OnPointerReleased(object sender, PointerRoutedEventArgs e)
    {
        var point = e.GetCurrentPoint(Root);
        var item = HitTest(point.Position);
        var pressed = _pressed;
        ClearPressed();
        Root.ReleasePointerCaptures();
        // An action runs only when the release lands on the same item that was pressed. Dragging
        // off the item cancels the action.
        if (item is null || item != pressed) return;

        switch (point.Properties.PointerUpdateKind)
        {
            case PointerUpdateKind.LeftButtonReleased:
                OnClick(item);
                break;
            case PointerUpdateKind.MiddleButtonReleased:
                // Middle click opens another instance of an app.
                if (item.Kind == DockItemKind.App) Launch(item);
                break;
            case PointerUpdateKind.RightButtonReleased:
                ShowMenu(item);
                break;
        }

        e.Handled = true;
    }

    /// <summary>Releasing outside the bar still has to give the icon back its colour.</summary>
    private void ClearPressed()
    {
        if (_pressed?.Icon is { } icon) icon.Opacity = 1;
        _pressed = null;
    }

    // Left-click with no windows open launches; when none of the app's windows is
    // in front, its first one is activated; with several, the last one is; a click
    // on the focused app's only window may minimise it.
    private void OnClick(DockItem item)
    {
        if (item.Kind == DockItemKind.Trash) { _shell.OpenRecycleBin(); return; }
        if (item.Kind == DockItemKind.Stack) { ShowStack(item); return; }
        if (!item.IsRunning) { Launch(item); return; }

        var foreground = WindowActions.Foreground;
        // The Windows list keeps the snapshot's order, so [0] is the first window reported for the
        // app.
        if (!item.Windows.Exists(w => w.Handle == foreground))
        {
            WindowActions.Activate(item.Windows[0].Handle);
            return;
        }

        if (item.Windows.Count > 1)
        {
            var last = item.Windows[^1];
            WindowActions.Activate(last.Handle);
            return;
        }

        // This is reached only when the app's single window is the foreground window.
        if (_shell.Settings.Dock.ClickActiveAppToMinimize) WindowActions.Minimize(foreground);
    }

    private async void Launch(DockItem item)
    {
        item.BounceStart = Now;
        Animate();

        // A failed launch stops the bounce at once instead of letting it run out its five cycles.
        if (!await _shell.Launch(item)) item.BounceStart = -1;
    }

    private void ShowMenu(DockItem item)
    {
        var flyout = new MenuFlyout { ShouldConstrainToRootBounds = false };

        if (item.Kind == DockItemKind.Stack)
        {
            var folder = item.FolderPath!;
            flyout.Items.Add(MenuItem($"Open {item.Name}", () => _shell.OpenUri(folder)));
        }

        else if (item.Kind == DockItemKind.Trash)
        {
            flyout.Items.Add(MenuItem("Open", _shell.OpenRecycleBin));
            flyout.Items.Add(MenuItem("Empty Recycle Bin", () =>
            {
                _shell.EmptyRecycleBin();
                _lastTrashCheck = 0;
                CheckTrash();
            }, enabled: _trashCount != 0));
        }

        else
        {
            if (item.IsRunning)
            {
                // The menu lists at most 12 windows.
                foreach (var window in item.Windows.Take(12))
                {
                    var handle = window.Handle;
                    // Long titles become 57 characters plus an ellipsis, 58 in all.
                    var title = window.Title.Length > 60 ? window.Title[..57] + "…" : window.Title;
                    flyout.Items.Add(MenuItem(title, () => WindowActions.Activate(handle)));
                }
                flyout.Items.Add(new MenuFlyoutSeparator());
            }

            flyout.Items.Add(MenuItem(item.IsRunning ? "New window" : "Open", () => Launch(item)));
            flyout.Items.Add(MenuItem(item.Pin is null ? "Keep in Dock" : "Remove from Dock", () => _shell.TogglePin(item)));

            if (item.IsRunning)
            {
                flyout.Items.Add(new MenuFlyoutSeparator());
                // The handles are copied when the menu opens. Closing acts on the windows as they
                // were then, not on a later snapshot.
                var handles = item.Windows.Select(w => w.Handle).ToList();
                flyout.Items.Add(MenuItem(
                    handles.Count > 1 ? $"Close {handles.Count} windows" : "Quit",
                    () => handles.ForEach(WindowActions.Close)));
            }
        }

        // The window is made activatable and activated so the flyout can take keyboard and pointer
        // input. Closed undoes both and restarts the animation.
        _menuOpen = true;
        SurfaceWindow.SetActivatable(_hwnd, true);
        WindowActions.Activate(_hwnd);
        flyout.Closed += (_, _) => { _menuOpen = false; SurfaceWindow.SetActivatable(_hwnd, false); Animate(); };
        Animate();
        flyout.ShowAt(Root, new FlyoutShowOptions { Position = new Point(item.CentreX, item.Top - 6), Placement = FlyoutPlacementMode.Top });
    }

    /// <summary>
    /// A flyout with a folder's fifteen most recent entries in a grid, each showing
    /// the shell's icon for the file over its name. Only one opens at a time.
    /// </summary>
    private async void ShowStack(DockItem item)
    {
        // A second click while the folder is still being read is ignored.
        if (_stackOpening) return;
        // The flag is cleared in finally, so a failed read still lets the next click open a stack.
        _stackOpening = true;

        var folder = item.FolderPath!;
        List<FileSystemInfo> entries;
        try
        {
            // Hidden and system entries and desktop.ini are skipped. The 15 most recently written
            // entries are kept, newest first.
            entries = await Task.Run(() => new DirectoryInfo(folder).EnumerateFileSystemInfos()
                .Where(f => (f.Attributes & (FileAttributes.Hidden | FileAttributes.System)) == 0
                    && !f.Name.Equals("desktop.ini", StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(f => f.LastWriteTimeUtc)
                .Take(15)
                .ToList());
        }
        catch (Exception ex)
        {
            Core.Log.Warn($"Could not read {folder}", ex);
            // An unreadable folder shows as empty instead of failing the click.
            entries = [];
        }
        finally { _stackOpening = false; }

        var flyout = new Flyout { ShouldConstrainToRootBounds = false, Placement = FlyoutPlacementMode.Top };

        var grid = new GridView
        {
            SelectionMode = ListViewSelectionMode.None,
            IsItemClickEnabled = true,
            MaxWidth = 5 * 94,
            Padding = new Thickness(0)
        };
        foreach (var file in entries)
        {
            var image = new Image { Width = 48, Height = 48 };
            grid.Items.Add(new StackPanel
            {
                Width = 84,
                Spacing = 6,
                Padding = new Thickness(2, 8, 2, 6),
                Tag = file.FullName,
                Children =
                {
                    image,
                    new TextBlock
                    {
                        Text = file.Name,
                        FontSize = 11.5,
                        TextAlignment = TextAlignment.Center,
                        TextWrapping = TextWrapping.Wrap,
                        MaxLines = 2,
                        TextTrimming = TextTrimming.CharacterEllipsis,
                        HorizontalAlignment = HorizontalAlignment.Center
                    }
                }
            });
            _ = LoadFileIcon(file.FullName, image);
        }
        grid.ItemClick += (_, e) =>
        {
            // Each item's Tag holds the full path set when the grid was built. Items without a
            // string Tag are ignored.
            if (e.ClickedItem is FrameworkElement { Tag: string path })
            {
                flyout.Hide();
                _shell.OpenUri(path);
            }
        };

        // The stack's name over the view, with a link to open the folder itself.
        var header = new Grid { Margin = new Thickness(4, 0, 4, 8) };
        header.Children.Add(new TextBlock { Text = item.Name, FontSize = 15, FontWeight = Microsoft.UI.Text.FontWeights.SemiBold });
        var open = new HyperlinkButton
        {
            Content = "Open in File Explorer",
            FontSize = 12,
            HorizontalAlignment = HorizontalAlignment.Right,
            Padding = new Thickness(6, 2, 6, 2)
        };
        open.Click += (_, _) => { flyout.Hide(); _shell.OpenUri(folder); };
        header.Children.Add(open);

        // An empty folder shows a line of text in place of the grid. The header is always shown.
        flyout.Content = new StackPanel { Width = 470, Children = { header, entries.Count == 0
            ? new TextBlock { Text = $"{item.Name} is empty", Opacity = 0.6, Margin = new Thickness(4, 8, 4, 12) }
            : grid } };

        // A dark, rounded presenter.
        flyout.FlyoutPresenterStyle = new Style(typeof(FlyoutPresenter))
        {
            Setters =
            {
                new Setter(FlyoutPresenter.PaddingProperty, new Thickness(14, 12, 14, 10)),
                new Setter(FlyoutPresenter.CornerRadiusProperty, new CornerRadius(18)),
                new Setter(FlyoutPresenter.BackgroundProperty, new SolidColorBrush(Windows.UI.Color.FromArgb(240, 29, 23, 43))),
                new Setter(FlyoutPresenter.BorderBrushProperty, new SolidColorBrush(Windows.UI.Color.FromArgb(48, 255, 255, 255))),
                new Setter(FlyoutPresenter.MaxWidthProperty, 520d)
            }
        };

        _menuOpen = true;
        SurfaceWindow.SetActivatable(_hwnd, true);
        WindowActions.Activate(_hwnd);
        flyout.Closed += (_, _) => { _menuOpen = false; SurfaceWindow.SetActivatable(_hwnd, false); Animate(); };
        Animate();
        try
        {
            flyout.ShowAt(Root, new FlyoutShowOptions { Position = new Point(item.CentreX, item.Top - 6), Placement = FlyoutPlacementMode.Top });
            Motion.PopIn((FrameworkElement)flyout.Content, 220);
        }
        catch (Exception ex)
        {
            // The flyout could not open: the window stops taking focus again.
            _menuOpen = false;
            SurfaceWindow.SetActivatable(_hwnd, false);
            Core.Log.Error("Could not open the stack", ex);
        }
    }

    private static async Task LoadFileIcon(string path, Image target)
    {
        // Stack file icons are always fetched at 96 px, whatever the dock's icon tier.
        var pixels = await IconCache.GetAsync(new[] { path }, 96, fresh: false);
        if (pixels is not null) target.Source = IconCache.ToImageSource(pixels);
    }

    private static MenuFlyoutItem MenuItem(string text, Action action, bool enabled = true)
    {
        var item = new MenuFlyoutItem { Text = text, IsEnabled = enabled };
        item.Click += (_, _) =>
        {
            // A failing action is logged rather than thrown out of the Click handler.
            try { action(); }
            catch (Exception ex) { Core.Log.Error($"Dock menu action '{text}' failed", ex); }
        };

        return item;
    }
}
