using Microsoft.UI.Text;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Hosting;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Oriel.Core;
using Oriel.Core.Desktop;
using Oriel.Native;
using Oriel.Native.Hosting;
using Oriel.Native.Interop;
using Windows.Foundation;
using Windows.System;
using Windows.UI;
using WinUIEx;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using Oriel.App.Dock;
using Oriel.App.Display;
using Oriel.App.Ui;
using Oriel.Native.Desktop;

namespace Oriel.App.Overview;

/// <summary>
/// The overview: a surface above everything on a display, showing the current desktop's windows
/// as live thumbnails, with a strip of the virtual desktops above them. The backdrop is a frost
/// of the desktop, so it reads as the same desktop reduced — not a new surface sliding on.
/// </summary>
internal sealed class OverviewWindow : Window
{
    // Every overview surface, one per display: dismissing one dismisses them all.
    private static readonly List<OverviewWindow> Group = [];

    private const double LabelHeight = 46;
    private const double Gap = 38;
    private const double Lift = 0.035;

    private const double BandHeight = 138;
    private const double SpaceWidth = 150;
    private const double SpaceGap = 18;

    private const int OpenMs = 340;
    private const int CloseMs = 250;
    private const int RelayoutMs = 320;
    private const int LeaveMs = 280;

    private const string DefaultHint =
        "Click a window to open it   ·   Drag it onto a desktop to move it   ·   Arrows  choose   ·   Ctrl + ← →  change desktop   ·   Esc  close";

    private readonly nint _hwnd;
    private readonly Grid _root;
    private readonly Canvas _tiles;
    private readonly TextBlock _hint;

    private bool _ticking;
    private DisplayInfo _display;
    private double _screenW;
    private double _screenH;
    private double _scale = 1;

    private double _animStart;
    private double _lastFrame;
    private double _relayoutStart = -10000;

    // While focus returns ASYNCHRONOUSLY (the far screens, over an app with its own ideas about
    // being foreground) a deactivation carries no reason — only the promise that focus was being
    // taken back. Inside that window the next deactivation is treated as the round trip it is.
    private double _guardUntil;

    private readonly List<Tile> _items = [];
    private int _selected = -1;
    private double LiftStep = 0.28;

    private bool _closing;
    private nint _chosen;

    // Drags only begin once the pointer has TRAVELLED: between a press and a release the only
    // evidence of where the gesture is going is the gesture itself.
    private Tile _pressed;
    private Tile _drag;
    private Point _pressAt;
    private Point _pointer;
    private double _grabX;
    private double _grabY;
    private bool _swallowTap;

    private readonly Border _band;
    private readonly Canvas _spaces = new();
    private readonly TranslateTransform _bandShift = new();
    private readonly TextBlock _empty;
    private readonly List<Space> _spaceTiles = [];
    private readonly ImageBrush _frost = new();

    private int _hoverSpace = -2;
    private int _currentDesk;
    private int _desktopCount = 1;
    private double _inset;

    // What waits for the surface to be gone: switching desktops from here, once the thumbnails
    // won't be compositing any more. Running it with the overview still open would meet a Win32
    // call with WinUI's click still unwinding on this very thread.
    private Action _afterClose;

    public OverviewWindow()
    {
        Title = "Oriel Overview";
        _hwnd = WinRT.Interop.WindowNative.GetWindowHandle(this);

        SystemBackdrop = new WinUIEx.TransparentTintBackdrop();
        Group.Add(this);

        _tiles = new Canvas();
        _hint = new TextBlock
        {
            Text = DefaultHint, HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Bottom,
            Margin = new Thickness(0, 0, 0, 24), FontSize = 12,
            Foreground = new SolidColorBrush(Color.FromArgb(112, 244, 238, 240))
        };

        _band = new Border
        {
            Height = BandHeight, VerticalAlignment = VerticalAlignment.Top,
            Background = new SolidColorBrush(Color.FromArgb(92, 10, 7, 18)),
            BorderBrush = new SolidColorBrush(Color.FromArgb(34, 255, 255, 255)), BorderThickness = new Thickness(0, 0, 0, 1),
            RenderTransform = _bandShift,
            Child = _spaces
        };

        _empty = new TextBlock
        {
            Text = "No open windows on this desktop", FontSize = 17,
            HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center,
            Foreground = new SolidColorBrush(Color.FromArgb(176, 244, 238, 240)), Visibility = Visibility.Collapsed
        };

        _root = new Grid
        {
            Background = _frost,
            RequestedTheme = ElementTheme.Dark,
            Children =
            {
                // A veil over the frost: the desktop above should read as background, so the
                // windows in front of it are what the eye lands on.
                new Border { Background = new SolidColorBrush(Color.FromArgb(136, 12, 9, 20)) },
                _tiles, _empty, _band, _hint
            }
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

        // A desktop surface is normally inert so it can never steal input. The overview needs
        // keys and clicks — so the style comes off and focus is taken deliberately instead.
        SurfaceWindow.SetActivatable(_hwnd, true);

        _root.PointerPressed += OnPressed;
        _root.PointerMoved += OnMoved;
        _root.PointerReleased += OnReleased;
        _root.PointerCaptureLost += (_, _) => { if (_drag is not null) EndDrag(false); _pressed = null; };
        _root.Tapped += OnTapped;
        _root.KeyDown += OnKey;

        Activated += (_, e) =>
        {
            // Only deactivation matters here.
            if (e.WindowActivationState != WindowActivationState.Deactivated) return;

            // Only an open overview that is not already closing reacts to losing focus.
            if (!IsOpen || _closing) return;

            // The foreground can momentarily sit elsewhere before it settles; deciding now would
            // close the overview on a transient hand-off. Settle first: focus going to another of
            // our surfaces is ignored, focus going to the shell (or inside the guard) is taken
            // back, and anything else closes the overview.
            Delay.Run(DispatcherQueue, 90, () =>
            {
                if (!IsOpen || _closing) return;
                var now = WindowActions.Foreground;
                // Focus on any open surface of the group counts as still being in the overview.
                if (now == _hwnd || IsGroupWindow(now)) return;
                // Focus on a shell hand-off window, or a loss while the guard holds, is taken back
                // rather than closing the overview.
                if (IsShellSurface(now) || NowMs < _guardUntil) { TakeFocus(); return; }
                Dismiss(null);
            });
        };

        Closed += (_, _) => Group.Remove(this);
    }

    public bool IsOpen { get; private set; }
    public nint Handle => _hwnd;

    public Func<IReadOnlyList<WindowInfo>> Source { get; set; }

    private static double NowMs => Stopwatch.GetTimestamp() * 1000.0 / Stopwatch.Frequency;

    private static bool IsGroupWindow(nint hwnd) => Group.Any(o => o._hwnd == hwnd && o.IsOpen);

    // The shell's windows that may briefly hold the foreground while one of our overlays comes
    // and goes: the XAML island hosts, the foreground staging window and the task view frame.
    // Focus landing on one of these is a hand-off in progress, not the user leaving.
    internal static bool IsShellSurface(nint hwnd) =>
        hwnd == 0 || WindowEnumerator.ClassName(hwnd) is "XamlExplorerHostIslandWindow" or "ForegroundStaging"
            or "MultitaskingViewFrame";

    /// <summary>
    /// Raises the deactivation guard: focus is being taken back and will ARRIVE — asynchronously,
    /// across a screen boundary — so a deactivation in the meantime must not close the overview.
    /// </summary>
    public void GuardFocus(int ms) => _guardUntil = Math.Max(_guardUntil, NowMs + ms);

    private void StartFrames()
    {
        // Idempotent, so the many callers cannot subscribe the frame handler twice.
        if (_ticking) return;
        _ticking = true;
        // The frame clock restarts here so the first dt does not include the idle time.
        _lastFrame = NowMs;
        CompositionTarget.Rendering += OnRendering;
    }

    private void StopFrames()
    {
        if (!_ticking) return;
        _ticking = false;
        CompositionTarget.Rendering -= OnRendering;
    }

    private void OnRendering(object sender, object e) => Animate();

    // ---- Mosaic preview --------------------------------------------------------
    // The guided tour shows the overview's own settled layout before the user has ever
    // summoned it: plain cards (or pictures) in the arrangement, no live thumbnails.

    internal UIElement PreparePreview(double screenW, double screenH,
        IReadOnlyList<(double W, double H)> sizes, IReadOnlyList<string> pictures = null)
    {
        // No frost: the tour already sits on a backdrop of its own.
        _frost.ImageSource = null;
        BuildSpaces(screenW, screenH);

        const double top = 168;
        var packed = OverviewLayout.ArrangeNatural(sizes,
            new LayoutRect(80, top, screenW - 160, screenH - top - 96), Gap, LabelHeight, 0.62);

        foreach (var r in packed)
        {
            var i = Array.IndexOf(packed, r);
            var card = pictures is not null && i < pictures.Count
                ? new ImageBrush { ImageSource = new BitmapImage(new Uri(pictures[i])), Stretch = Stretch.UniformToFill }
                : (Brush)new SolidColorBrush(Color.FromArgb(224, 44, 38, 60));

            var frame = new Border
            {
                Width = r.W, Height = r.H, CornerRadius = new CornerRadius(8), Background = card,
                BorderBrush = new SolidColorBrush(Color.FromArgb(64, 255, 255, 255)), BorderThickness = new Thickness(1),
            };
            Canvas.SetLeft(frame, r.X);
            Canvas.SetTop(frame, r.Y);
            _tiles.Children.Add(frame);
        }

        Content = null; // the tour re-parents it the moment it has measured
        return _root;
    }

    // ---- Open ------------------------------------------------------------------

    public void Open(IReadOnlyList<WindowInfo> windows, DisplayInfo display, double topInset, bool overTaskView, bool lead)
    {
        // Already up: a second open must not reset it.
        if (IsOpen) return;

        _display = display;
        _inset = topInset;
        // The strip sits below the top inset.
        _band.Margin = new Thickness(0, topInset, 0, 0);

        // A surface that summons another surface cannot expect focus to stay where it left it:
        // Windows may hand activation back to the previous window just as this one appears, and
        // without a guard that deactivation would close the surface the moment it appears.
        _guardUntil = 0;

        // Coming over Task View, activation settles late: hold the guard a while.
        if (overTaskView) GuardFocus(1500);

        _scale = display.Scale;
        _closing = false;
        _selected = -1;
        _chosen = 0;
        _afterClose = null;
        _drag = _pressed = null;
        _hint.Text = DefaultHint;
        // Tiles from the previous open are disposed before the new ones are made.
        ClearTiles();

        _screenW = display.Bounds.Width / _scale;
        _screenH = display.Bounds.Height / _scale;

        // The backdrop IS the desktop: the frost positioned over this display, so the overview
        // reads as a second state of what is already there.
        Frost.Position(_frost, 0, 0, _screenW, _screenH);

        foreach (var w in windows)
            _items.Add(MakeTile(w));

        BuildSpaces(_screenW, _screenH);
        Arrange(animate: false);

        // The surface covers the whole of the display.
        AppWindow.MoveAndResize(new Windows.Graphics.RectInt32(display.Bounds.Left, display.Bounds.Top,
            display.Bounds.Width, display.Bounds.Height));
        // Width and height are in physical pixels, matching the display bounds.
        SurfaceWindow.ClipToSelf(_hwnd, display.Bounds.Width, display.Bounds.Height);
        // Opacity starts at 0 so the first frame is the start of the fade rather than a flash.
        _root.Opacity = 0;

        // Focus is taken here, not left to chance: keys and scrolling have to reach this window,
        // and a newly shown topmost window is not guaranteed to have received activation.
        if (lead)
        {
            AppWindow.Show(activateWindow: true);
            Activate();
            WindowActions.Activate(_hwnd);
            _root.Focus(FocusState.Programmatic);
        }
        else
        {
            // The other screens' surfaces: on screen, but owning nothing — and above all
            // never ACTIVATING. Only one surface can hold the keyboard and the pointer,
            // and a dehydrated WinUI surface that was once handed them answers every
            // click with "the input site that hit the window is no longer available".
            AppWindow.Show(activateWindow: false);
        }

        IsOpen = true;
        _animStart = NowMs;
        // Any relayout timing from the previous session is cleared.
        _relayoutStart = -10000;
        // One frame is drawn synchronously so the thumbnails are placed before the window is seen.
        Animate();
        StartFrames();

        // Re-tried after the first frames, because some foreground transitions only settle once
        // the window has been shown. Only the surface that owns the keyboard ever has focus to
        // bring back — the others stay exactly as they were.
        if (lead)
        {
            EnsureFocus(120);
            EnsureFocus(320);

            // When the foreground is still settling the demand doesn't always win first time;
            // keep retrying long enough to outlast a Task View deactivation cycle.
            if (overTaskView)
            {
                EnsureFocus(560);
                EnsureFocus(820);
                EnsureFocus(1150);
            }
        }

        Log.Info($"Overview opened with {_items.Count} windows");
    }

    private Tile MakeTile(WindowInfo w)
    {
        var r = WindowActions.Bounds(w.Handle);
        // Where the window sits now, in this screen's own coordinates: the tile grows out of it.
        var from = new LayoutRect((r.Left - _display.Bounds.Left) / _scale, (r.Top - _display.Bounds.Top) / _scale,
            Math.Max(40, r.Width / _scale), Math.Max(30, r.Height / _scale));

        // Minimized windows rise from just below the bottom centre and are laid out at 42% of the
        // screen size.
        if (w.IsMinimized) from = new LayoutRect(_screenW / 2 - 80, _screenH, 160, 100);

        return new Tile(w, from, w.IsMinimized ? (_screenW * 0.42, _screenH * 0.42) : (from.W, from.H))
        {
            Live = w.IsMinimized ? null : new LiveThumbnail(_hwnd, w.Handle)
        };
    }

    private void Arrange(bool animate)
    {
        _empty.Visibility = _items.Count == 0 ? Visibility.Visible : Visibility.Collapsed;

        // The tile area starts 26 DIPs below the strip and leaves 104 at the bottom for the hint.
        var top = _inset + BandHeight + 26;
        var area = new LayoutRect(56, top, _screenW - 112, _screenH - top - 104);

        var rects = OverviewLayout.ArrangeNatural(_items.Select(t => t.Size).ToList(), area, Gap, LabelHeight, 0.66);

        // Every relayout builds fresh strips; the old ones go.
        foreach (var t in _items)
        {
            if (t.Chrome is not null) _tiles.Children.Remove(t.Chrome);
            t.Chrome = null;
        }

        for (var i = 0; i < _items.Count; i++)
        {
            var t = _items[i];
            // MoveFrom holds the previous slot when animating and null otherwise; Animate lerps
            // from it to the new slot.
            t.MoveFrom = animate ? t.To : null;
            t.To = rects[i];
            BuildTileVisuals(t); // every relayout lands in a fresh strip: clean transform, no stale fade

            if (animate)
            {
                // The new strip stays hidden until the bloom phase brings it back.
                t.Chrome.Opacity = 0;
            }
        }

        if (animate)
        {
            _relayoutStart = NowMs;
            StartFrames();
        }
    }

    // ---- Close -----------------------------------------------------------------

    public void Dismiss(nint? choose)
    {
        // Keyboard, taps and focus loss all converge here; the surfaces on the other displays
        // go together with this one.
        foreach (var o in Group.ToList())
            if (o != this) o.DismissOne(null);

        DismissOne(choose);
    }

    // The chosen window rides along on ONE surface only: activating it on every surface would
    // land several foreground requests at once.
    private void DismissOne(nint? choose)
    {
        // Repeated dismisses during a close are ignored.
        if (!IsOpen || _closing) return;

        _closing = true;
        // A release that straddles the close must never drag a window afterwards.
        _drag = _pressed = null;
        // A null choice is stored as 0, meaning no window to activate.
        _chosen = choose ?? 0;
        _animStart = NowMs;

        foreach (var t in _items)
            if (t.Chrome is not null) t.Chrome.Opacity = 0;

        if (_chosen != 0)
        {
            // Focus goes to the window being raised BEFORE our surface disappears, while this
            // surface still holds the foreground and may hand it on.
            WindowActions.Activate(_chosen);
        }

        StartFrames();
    }

    /// <summary>
    /// Brings keyboard focus back to this surface right away, unless it or another open surface
    /// of the overview already holds the foreground.
    /// </summary>
    public void TakeFocus() => EnsureFocus(1);

    private void EnsureFocus(int afterMs)
    {
        Delay.Run(DispatcherQueue, afterMs, () =>
        {
            if (!IsOpen || _closing) return;
            if (WindowActions.Foreground == _hwnd || IsGroupWindow(WindowActions.Foreground)) return;

            WindowActions.Activate(_hwnd);
            _root.Focus(FocusState.Programmatic);
        });
    }

    // ---- The frame loop --------------------------------------------------------

    private void Animate()
    {
        var now = NowMs;
        // The step is clamped to 1–50 ms so the first frame after the loop restarts, or a stalled
        // frame, cannot jump the easing. For example, dt = 16 gives LiftStep = 1 − e^(−16/55) ≈
        // 0.25 of the remaining distance.
        var dtMs = Math.Clamp(now - _lastFrame, 1, 50);
        _lastFrame = now;

        LiftStep = 1 - Math.Exp(-dtMs / 55);      // time constant 55ms: crafted lift, never a step
        var dragStep = 1 - Math.Exp(-dtMs / 65);  // the window in hand follows on its own pace

        // Normalised progress of the open or close animation, 0 to 1, over OpenMs or CloseMs
        // depending on direction.
        var t = Math.Clamp((now - _animStart) / (_closing ? CloseMs : OpenMs), 0, 1);
        // Closing uses a cubic ease-in-out and opening a quintic ease-out. For opening, t = 0.5
        // gives 1 − 0.5^5 ≈ 0.97, so most of the growth lands in the first half.
        var e = _closing
            ? (t < 0.5 ? 4 * t * t * t : 1 - Math.Pow(-2 * t + 2, 3) / 2)   // out: softer fade-down
            : 1 - Math.Pow(1 - t, 5);                                        // in: snappy, settles well

        // prog runs 0→1 while opening and 1→0 while closing, so every position below lerps with
        // the same expression in both directions.
        var prog = _closing ? 1 - e : e;

        // _relayoutStart starts at −10000, which makes rT 1 and bloomT 1 until a real relayout
        // happens, so no relayout motion plays on open.
        var rT = Math.Clamp((now - _relayoutStart) / RelayoutMs, 0, 1);
        var rEase = 1 - Math.Pow(1 - rT, 4);
        // The bloom phase starts only after the relayout has finished and lasts 160 ms; tile
        // labels fade back in during it.
        var bloomT = Math.Clamp((now - _relayoutStart - RelayoutMs) / 160.0, 0, 1);

        var busy = rT < 1 || bloomT < 1;

        // The backdrop fades and the strip slides in on the same curve the tiles grow on.
        _root.Opacity = _closing ? Math.Clamp(1 - e * 1.15, 0, 1) : prog;
        // At prog 0 the strip sits fully above the screen, hidden by its own height plus the top
        // inset.
        _bandShift.Y = -(1 - prog) * (BandHeight + _inset);

        // The loop iterates over a copy because RemoveTile, reached from a finished leave, removes
        // from _items and rearranges them.
        foreach (var tile in _items.ToList())
        {
            // Only the selected tile lifts, and nothing lifts while closing or while a window is
            // being dragged.
            var target = (!_closing && _drag is null && _items.IndexOf(tile) == _selected) ? 1.0 : 0.0;
            tile.Lift += (target - tile.Lift) * LiftStep;
            // The value snaps to the target within 0.01 so that busy can go false and the frame
            // loop can stop.
            if (Math.Abs(tile.Lift - target) > 0.01) busy = true; else tile.Lift = target;

            // Order first, then the solid in hand: the drag has to start from where the tiles
            // actually sit, or the window would snap from a lifted card to its place on the dock.
            LayoutRect placed;
            if (rT < 1 && tile.MoveFrom is { } mf) placed = Lerp(mf, tile.To, rEase);
            else placed = tile.To;
            // With Lift = 0.035, a fully lifted tile grows 3.5% about its centre. For example,
            // 400×250 becomes 414×258.75.
            var resting = Inflate(placed, Lift * tile.Lift);

            var dragTarget = tile == _drag ? 1.0 : 0.0;
            tile.DragK += (dragTarget - tile.DragK) * dragStep;
            if (Math.Abs(tile.DragK - dragTarget) > 0.004) busy = true; else tile.DragK = dragTarget;

            // Over a desktop there is nothing left of the tile but a window in hand.
            var smallTarget = tile == _drag && _pointer.Y < _inset + BandHeight + 30 ? 1.0 : 0.0;
            tile.Small += (smallTarget - tile.Small) * dragStep;
            if (Math.Abs(tile.Small - smallTarget) > 0.004) busy = true; else tile.Small = smallTarget;

            // DragK blends the resting slot toward the pointer-following rect, so both picking up
            // and putting back ease rather than jump.
            if (tile.DragK > 0) resting = Lerp(resting, DragRect(tile), tile.DragK);

            var place = Lerp(tile.From, resting, prog);
            // On a close with a chosen window, the other tiles fade faster and are gone at e =
            // 0.625. The chosen one keeps full opacity.
            var o = _closing && _chosen != 0 && tile.Window.Handle != _chosen
                ? Math.Clamp(1 - e * 1.6, 0.0, 1.0)
                : Math.Clamp(0.4 + prog, 0.0, 1.0);

            if (tile.LeaveStart > 0)
            {
                var lt = Math.Clamp((now - tile.LeaveStart) / LeaveMs, 0, 1);
                var le = 1 - Math.Pow(1 - lt, 3);
                place = Lerp(tile.LeaveFrom, tile.LeaveTo, le);
                // Squaring the fade keeps the leaving tile mostly opaque early on and drops it
                // sharply at the end.
                o *= (1 - lt * lt);
                // A finished leave removes the tile and rearranges the rest; continue skips the
                // rest of the work for it.
                if (lt >= 1) { RemoveTile(tile); continue; }
                busy = true;
            }

            if (tile.FadeInStart > 0)
            {
                // A fade-in lasts 260 ms from FadeInStart. A value of 0 means no fade is running.
                var ft = Math.Clamp((now - tile.FadeInStart) / 260, 0, 1);
                o *= ft;
                if (ft < 1) busy = true; else tile.FadeInStart = 0;
            }

            // The alpha is computed from opacity o, clamped 0–1 and scaled to 0–255.
            tile.Live?.Show(ToPixels(place), (byte)Math.Round(255 * Math.Clamp(o, 0, 1)));

            // Hover reveal + lift. Labels wait for the tiles — they are the second half of the
            // wave. After a relayout the strip waits until the tiles have landed, then fades back.
            if (tile.Chrome is not null && !_closing)
            {
                // Labels appear only over the last 45% of the open: prog 0.55 gives 0, and prog 1
                // gives 1.
                var appear = Math.Clamp((prog - 0.55) / 0.45, 0, 1);
                // A tile that just moved keeps its strip hidden until the bloom phase after the
                // relayout.
                var dragHush = tile.MoveFrom is not null ? bloomT : 1;
                var visibility = appear * dragHush * (1 - tile.DragK);

                tile.Chrome.Opacity = tile.LeaveStart > 0 ? 0 : visibility;
                
                if (tile.Frame is not null)
                {
                    tile.Frame.Opacity = tile.Lift;
                    Place(tile.Frame, Inflate(placed, 0), outset: 7);
                }
                if (tile.Title is not null)
                {
                    tile.Title.Opacity = tile.Lift;
                }
            }
        }

        // The loop stops only once open or close has completed, nothing is easing, and no window
        // is in hand. Finish runs only at the end of a close.
        if (t >= 1 && !busy && _drag is null)
        {
            foreach (var tile in _items) tile.MoveFrom = null;
            StopFrames();
            if (_closing) Finish();
        }
    }

    private LayoutRect DragRect(Tile t)
    {
        const double held = 0.92;
        // The shrunken size fits the tile inside 172.5×100, clamped to 12–60% of its size. For
        // example, an 800×500 tile gives min(0.216, 0.2) = 0.2, so it becomes 160×100. At Small 0
        // it is held at 92%.
        var small = Math.Clamp(Math.Min(172.5 / t.To.W, 100.0 / t.To.H), 0.12, 0.6);
        var s = held + (small - held) * t.Small;
        double w = t.To.W * s, h = t.To.H * s;
        // The grab fractions keep the point that was pressed under the pointer as the rect
        // resizes.
        return new LayoutRect(_pointer.X - _grabX * w, _pointer.Y - _grabY * h, w, h);
    }

    private void Finish()
    {
        IsOpen = false;
        _closing = false;

        // Hide comes before ClearTiles disposes the thumbnails.
        AppWindow.Hide();
        ClearTiles();

        // The chosen window is activated again now the surface is hidden; DismissOne already asked
        // once while this surface held the foreground.
        if (_chosen != 0) WindowActions.Activate(_chosen);
        _chosen = 0;

        // Only once our toolkit can no longer reach its island windows: a Win32 desktop switch
        // while a WinUI click is still above us on the stack is exactly the "input site is no
        // longer available" pattern.
        var then = _afterClose;
        // The action is cleared before it runs, so it runs once even if it reopens the overview.
        _afterClose = null;
        then?.Invoke();
    }

    // ---- Desktops --------------------------------------------------------------

    private sealed record Space(LayoutRect Rect, int Index, Border Card, Border Close, LayoutRect CloseRect);

    private void BuildSpaces(double screenW, double screenH)
    {
        _spaces.Children.Clear();
        _spaceTiles.Clear();
        // Reset to the sentinel so the next HoverSpace(-2) is a no-op and the fresh cards keep
        // their default look.
        _hoverSpace = -2;

        var (desks, current) = VirtualDesktops.Read();
        _currentDesk = current;
        _desktopCount = desks.Count;

        // The card height follows the screen's aspect. For example, 1920×1080 gives round(150 ×
        // 0.5625) = 84.
        var cardH = Math.Round(SpaceWidth * screenH / screenW);
        // The total width covers the cards, the gaps between them, and one more gap plus the add
        // tile, which is LabelHeight wide. For example, 3 desktops give 450 + 36 + 18 + 46 = 550.
        var total = desks.Count * SpaceWidth + (desks.Count - 1) * SpaceGap + SpaceGap + LabelHeight;
        // The strip is centred, but never starts less than 20 DIPs from the left edge.
        var x = Math.Max(20, (screenW - total) / 2);

        for (var i = 0; i < desks.Count; i++)
        {
            var cur = i == current;

            // The wallpaper decoded small: previews are decorations, and a full-res decode per
            // open would be paying for exactness nobody sees this small.
            var wp = new ImageBrush { Stretch = Stretch.UniformToFill, ImageSource = Frost.Image };
            if (desks[i].WallpaperPath is { } path && File.Exists(path))
            {
                try { wp.ImageSource = new BitmapImage(new Uri(path)) { DecodePixelWidth = 320 }; }
                catch { /* the shared frost underneath still paints */ }
            }

            // A landscape preview of the wallpaper is the desktop's face. The close cross is
            // offered on the current space too, even where other desktops can't be managed.
            var card = new Border
            {
                Width = SpaceWidth, Height = cardH, CornerRadius = new CornerRadius(9),
                BorderThickness = new Thickness(2), BorderBrush = SpaceEdge(cur, false),
                Background = wp,
                Opacity = cur ? 1 : 0.72
            };
            Canvas.SetLeft(card, x);
            Canvas.SetTop(card, 16);
            _spaces.Children.Add(card);

            var name = new TextBlock
            {
                Text = desks[i].Name, Width = SpaceWidth + SpaceGap, TextAlignment = TextAlignment.Left, TextTrimming = TextTrimming.CharacterEllipsis,
                FontSize = 12, FontWeight = cur ? FontWeights.SemiBold : FontWeights.Normal,
                Foreground = new SolidColorBrush(Color.FromArgb(cur ? (byte)242 : (byte)168, 255, 250, 245))
            };
            Canvas.SetLeft(name, x - 9);
            Canvas.SetTop(name, 16 + cardH + 7);
            _spaces.Children.Add(name);

            Border close = null;
            // The close rect is in band coordinates, with Y measured from the top of the band;
            // HitClose subtracts the inset to match.
            var closeRect = new LayoutRect(x - 9, 7, 24, 24);
            // A close cross exists only when more than one desktop is left, and only on the
            // current desktop unless desktops can be managed.
            if (desks.Count > 1 && (VirtualDesktops.CanManage || cur))
            {
                close = new Border
                {
                    Width = 24, Height = 24, CornerRadius = new CornerRadius(12),
                    Background = new SolidColorBrush(Color.FromArgb(230, 42, 36, 51)),
                    BorderBrush = new SolidColorBrush(Color.FromArgb(85, 255, 255, 255)), BorderThickness = new Thickness(1),
                    Opacity = 0, IsHitTestVisible = false,
                    Child = new FontIcon { Glyph = "\uE711", FontSize = 9, Foreground = new SolidColorBrush(Color.FromArgb(242, 255, 250, 245)) }
                };
                Canvas.SetLeft(close, closeRect.X);
                Canvas.SetTop(close, closeRect.Y);
                _spaces.Children.Add(close);
            }

            // The hit rect reaches 9 DIPs left of the card and is 163 wide, covering the card and
            // part of the gap, over the full band height.
            _spaceTiles.Add(new Space(new LayoutRect(x - 9, 0, 163, BandHeight), i, card, close, closeRect));

            x += SpaceWidth + SpaceGap;
        }

        // The trailing "+": opens a fresh desktop within the same band, narrower than a card so
        // the strip reads as the list plus one affordance rather than a card of its own.
        var add = new Border
        {
            Width = LabelHeight, Height = cardH, CornerRadius = new CornerRadius(9), BorderThickness = new Thickness(1),
            BorderBrush = SpaceEdge(false, false),
            Background = new SolidColorBrush(Color.FromArgb(30, 255, 255, 255)), Opacity = 0.72,
            Child = new TextBlock
            {
                Text = "+", FontSize = 22, FontWeight = FontWeights.Light, HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(0, -3, 0, 0), // optical: "+" sits low in its box
                Foreground = new SolidColorBrush(Color.FromArgb(224, 255, 250, 245))
            }
        };
        Canvas.SetLeft(add, x);
        Canvas.SetTop(add, 16);
        _spaces.Children.Add(add);
        // Index −1 marks the add tile for HitSpace and the drop logic.
        _spaceTiles.Add(new Space(new LayoutRect(x - 4, 0, LabelHeight + 8, BandHeight), -1, add, null, default));
    }

    // The current space is edged in warm peach; hovering any other only brightens its white edge.
    private static SolidColorBrush SpaceEdge(bool current, bool hover) => new(
        current ? Color.FromArgb(242, 255, 196, 160)
        : hover ? Color.FromArgb(176, 255, 255, 255)
        : Color.FromArgb(56, 255, 255, 255));

    /// <summary>The desktop the pointer is over, or -1 for the add tile; -2 outside the strip.</summary>
    private int HitSpace(Point p)
    {
        // Only X is compared per tile; Y is checked once against the band. The first rect whose
        // span contains X wins.
        if (p.Y > _inset + BandHeight || p.Y < _inset) return -2;
        foreach (var s in _spaceTiles)
            if (p.X >= s.Rect.X && p.X <= s.Rect.Right) return s.Index;
        return -2;
    }

    /// <summary>The desktop whose close affordance the pointer is over, or -2.</summary>
    private int HitClose(Point p)
    {
        var y = p.Y - _inset;
        foreach (var s in _spaceTiles)
        {
            // A close cross counts only once it is more than 30% visible, which in practice means
            // its desktop is hovered.
            if (s.Close is null || s.Close.Opacity <= 0.3) continue;
            if (p.X >= s.CloseRect.X - 3 && p.X <= s.CloseRect.Right + 3 && y >= s.CloseRect.Y - 3 && y <= s.CloseRect.Bottom + 3)
                return s.Index;
        }
        return -2;
    }

    private void HoverSpace(int index)
    {
        // Repeated calls with the same index would restart the fades on every pointer move.
        if (index == _hoverSpace) return;
        _hoverSpace = index;

        foreach (var s in _spaceTiles)
        {
            var cur = s.Index == _currentDesk;
            var hover = s.Index == index;
            s.Card.BorderBrush = SpaceEdge(cur, hover);
            Motion.FadeTo(s.Card, cur || hover ? 1 : 0.72, 140);

            if (s.Close is not null)
                Motion.FadeTo(s.Close, hover && _drag is null ? 1 : 0, 120);
        }
    }

    private void GoToDesktop(int index)
    {
        // Choosing the desktop already shown just closes the overview.
        if (index == _currentDesk)
        {
            Dismiss(null);
            return;
        }

        // No thumbnails will composite once this surface is gone — switching can wait for that,
        // and has to: see Finish.
        _afterClose = index < 0 ? VirtualDesktops.Create : () => VirtualDesktops.GoTo(index);
        Dismiss(null);
    }

    private async void CloseDesktop(int index)
    {
        if (index == _currentDesk)
        {
            // Closing the desktop the user stands on changes what the overview would show, so it
            // waits until the surface is gone.
            _afterClose = () => VirtualDesktops.Close(index);
            Dismiss(null);
            return;
        }

        // The desktop whose place the closed one's windows move to; measured before the call,
        // because the indexes shift once it is gone.
        var fallback = index == 0 ? 1 : index - 1;

        // If the close failed, or the overview closed during the await, the strip is left as it
        // is.
        if (!await VirtualDesktops.Close(index) || !IsOpen) return;

        // Give the shell a moment to settle before the strip is read again.
        await Task.Delay(120);
        BuildSpaces(_screenW, _screenH);
        HoverSpace(-2);

        // The closed desktop's windows arrived on the one the user is standing in: show them.
        if (fallback == _currentDesk) AddNewWindows();
    }

    /// <summary>
    /// Windows that the source lists but the overview does not show yet.
    /// New tiles fade in where the settled layout puts them; nothing visible slides.
    /// </summary>
    private void AddNewWindows()
    {
        // Without a source there is nothing to compare against.
        if (Source is null) return;

        var present = _items.Select(t => t.Window.Handle).ToHashSet();
        var added = false;
        foreach (var w in Source())
        {
            if (present.Contains(w.Handle)) continue;
            var tile = MakeTile(w);
            tile.FadeInStart = NowMs;
            _items.Add(tile);
            added = true;
        }

        // No relayout runs when every listed window already has a tile.
        if (!added) return;
        Arrange(animate: true);

        // The new tiles start where they settle: they fade in rather than fly in.
        foreach (var t in _items.Where(t => t.FadeInStart > 0)) { t.MoveFrom = t.To; t.From = t.To; }
    }

    private static LayoutRect Lerp(LayoutRect a, LayoutRect b, double t) =>
        new(a.X + (b.X - a.X) * t, a.Y + (b.Y - a.Y) * t, a.W + (b.W - a.W) * t, a.H + (b.H - a.H) * t);

    private static LayoutRect Inflate(LayoutRect r, double by) =>
        new(r.X - r.W * by / 2, r.Y - r.H * by / 2, r.W * (1 + by), r.H * (1 + by));

    /// <summary>
    /// Converts DIPs to physical pixels as left, top, right, bottom. At scale 1.5, X = 100 becomes
    /// 150.
    /// </summary>
    private RECT ToPixels(LayoutRect r) =>
        new((int)Math.Round(r.X * _scale), (int)Math.Round(r.Y * _scale), (int)Math.Round(r.Right * _scale), (int)Math.Round(r.Bottom * _scale));

    private static void Place(FrameworkElement e, LayoutRect r, double outset)
    {
        e.Width = r.W + outset * 2;
        e.Height = r.H + outset * 2;
        Canvas.SetLeft(e, r.X - outset);
        Canvas.SetTop(e, r.Y - outset);
    }

    // ---- Per-tile chrome ---------------------------------------------------------

    /// <summary>
    /// Cross-process hover: the tile's thumbnail lives in DWM, so hit targets can't rely on
    /// per-tile WinUI pointer events — one strip hit-tests for all of them instead.
    /// </summary>
    private void BuildTileVisuals(Tile t)
    {
        // The visuals are built at the settled rect; Animate only positions the frame later.
        var live = t.To;

        var strip = new Canvas { Opacity = 0, IsHitTestVisible = false };

        var frame = new Border
        {
            CornerRadius = new CornerRadius(14), BorderThickness = new Thickness(3),
            BorderBrush = new SolidColorBrush(Color.FromArgb(230, 255, 196, 160)),
            Background = new SolidColorBrush(Color.FromArgb(38, 255, 217, 196)), Opacity = 0
        };
        Place(frame, live, outset: 7);
        strip.Children.Add(frame);

        // A tile without a live thumbnail is a minimized one; see MakeTile.
        if (t.Live is null)
        {
            // A minimized window has no thumbnail to show: a card with the app's own icon.
            var big = new Image { Width = Math.Min(88, live.H * 0.45), Height = Math.Min(88, live.H * 0.45) };
            var card = new Border
            {
                Width = live.W, Height = live.H, CornerRadius = new CornerRadius(12),
                Background = new SolidColorBrush(Color.FromArgb(48, 255, 255, 255)),
                BorderBrush = new SolidColorBrush(Color.FromArgb(48, 255, 255, 255)), BorderThickness = new Thickness(1),
                Child = big
            };
            Canvas.SetLeft(card, live.X);
            Canvas.SetTop(card, live.Y);
            strip.Children.Add(card);
            LoadIcon(t.Window, big, 128);
        }

        var smallIcon = new Image { Width = 30, Height = 30 };
        t.Title = new TextBlock
        {
            Text = t.Window.Title, FontSize = 13, FontWeight = FontWeights.SemiBold, MaxWidth = Math.Max(live.W, 200),
            TextTrimming = TextTrimming.CharacterEllipsis, Foreground = new SolidColorBrush(Color.FromArgb(242, 255, 250, 245)),
            Opacity = 0
        };
        var pill = new Border
        {
            CornerRadius = new CornerRadius(8), Padding = new Thickness(10, 3, 10, 4),
            Background = new SolidColorBrush(Color.FromArgb(153, 22, 17, 32)),
            Child = t.Title
        };
        var label = new StackPanel { Spacing = 6, HorizontalAlignment = HorizontalAlignment.Center };
        label.Children.Add(smallIcon);
        label.Children.Add(pill);

        // A grid child stretches to the widest one in the column (the label, clamped at its max
        // width) — which is what kept pulling the icon away from its title.
        smallIcon.HorizontalAlignment = HorizontalAlignment.Center;

        // The label host is at least 200 wide and centred under the tile, so short titles on
        // narrow tiles still get room.
        var labelHost = new Grid { Width = Math.Max(live.W, 200) };
        labelHost.Children.Add(label);
        Canvas.SetLeft(labelHost, live.X + live.W / 2 - Math.Max(live.W, 200) / 2);
        Canvas.SetTop(labelHost, live.Bottom + 10);
        strip.Children.Add(labelHost);

        LoadIcon(t.Window, smallIcon, 64);

        t.Chrome = strip;
        t.Frame = frame;
        // The pill's backdrop follows the title's opacity, which Animate drives from Lift.
        t.Title.RegisterPropertyChangedCallback(UIElement.OpacityProperty, (_, _) => pill.Opacity = t.Title.Opacity);
        pill.Opacity = 0;
        _tiles.Children.Add(strip);
    }

    private static async void LoadIcon(WindowInfo w, Image target, int px)
    {
        // The app's entry in the apps folder first, then the window's own executable.
        var sources = new List<string>();
        if (w.AppUserModelId is { } aumid) sources.Add(Oriel.Native.Shell.ShellItems.AppsFolder(aumid));
        if (w.ExePath is { } exe) sources.Add(exe);
        if (sources.Count == 0) return;

        // When the cache returns nothing, the image is left empty.
        var pixels = await IconCache.GetAsync(sources, px);
        if (pixels is not null) target.Source = IconCache.ToImageSource(pixels);
    }

    private void RemoveTile(Tile t)
    {
        t.Live?.Dispose();
        if (t.Chrome is not null) _tiles.Children.Remove(t.Chrome);

        _items.Remove(t);
        // Indexes shift after a removal, so the selection is dropped rather than left on a
        // different window.
        _selected = -1;
        Arrange(animate: true);
    }

    private void ClearTiles()
    {
        // Thumbnails are disposed before the tiles are dropped.
        foreach (var t in _items) t.Live?.Dispose();
        _items.Clear();
        _tiles.Children.Clear();
    }

    // ---- Input -----------------------------------------------------------------

    private void OnPressed(object sender, PointerRoutedEventArgs e)
    {
        if (_closing || !IsOpen) return;
        var p = e.GetCurrentPoint(_root);
        if (!p.Properties.IsLeftButtonPressed) return;

        var pos = p.Position;
        var i = HitTest(pos);
        // A tile that is flying off to another desktop cannot be picked up again.
        if (i < 0 || _items[i].LeaveStart > 0) return;

        // Arming, not moving: nothing detaches until the pointer has actually travelled, so a steady
        // press-and-release is still a click on the window.
        _pressed = _items[i];
        _pressAt = pos;
        // Capture keeps moves and the release coming here even once the pointer leaves the tile.
        _root.CapturePointer(e.Pointer);
    }

    private void OnMoved(object sender, PointerRoutedEventArgs e)
    {
        var p = e.GetCurrentPoint(_root).Position;
        _pointer = p;

        // A drag starts after 7 DIPs of travel, and only when desktops can be managed; otherwise
        // the press stays a click.
        if (_pressed is not null && _drag is null && Distance(p, _pressAt) > 7 &&
            VirtualDesktops.CanManage)
        {
            // In hand: the card follows the pointer from where it was grabbed.
            // The window itself has not moved, so waiting for a release changes nothing.
            _drag = _pressed;
            var r = _drag.To;
            // The grab point is clamped 0–1 because the hit area reaches 8 DIPs beyond the tile
            // and covers the label below it.
            _grabX = Math.Clamp((_pressAt.X - r.X) / r.W, 0, 1);
            _grabY = Math.Clamp((_pressAt.Y - r.Y) / r.H, 0, 1);
            _selected = -1;
            _hint.Text = "Drop on a desktop to move the window there   ·   Drop on  +  for a new desktop";

            HoverSpace(-2);
        }

        if (_drag is not null)
        {
            HoverSpace(HitSpace(p));
            StartFrames();
            return;
        }

        // Strip first: the cards don't reach up that far, so the two never contend.
        HoverSpace(HitSpace(p));

        Select(HitTest(p));
    }

    private void OnReleased(object sender, PointerRoutedEventArgs e)
    {
        _root.ReleasePointerCapture(e.Pointer);

        if (_drag is not null)
        {
            _pointer = e.GetCurrentPoint(_root).Position;
            EndDrag(drop: true);
            // The release that ends a drag also raises a tap, which must not activate or dismiss
            // anything.
            _swallowTap = true;
        }

        // A release without travel is a click: no detach, and the tap goes out as usual.
        _pressed = null;
    }

    private async void EndDrag(bool drop)
    {
        var tile = _drag;
        _drag = null;
        _hint.Text = DefaultHint;
        StartFrames();
        if (tile is null) return;

        // A cancelled drag, after capture was lost, never drops anywhere.
        var target = drop ? HitSpace(_pointer) : -2;
        HoverSpace(-2);
        // Outside the strip, or on the current desktop, the tile eases back to its slot as DragK
        // returns to 0.
        if (target == -2 || target == _currentDesk) return;

        // Leaves from where the user put it down — hopping back to the tile's slot first would
        // show the window snapping back onto the surface just before it flies away — and ends
        // over the desktop it is headed for.
        var from = DragRect(tile);
        var card = _spaceTiles.FirstOrDefault(s => s.Index == target);
        // The tile lands as a 40×24 chip centred over the target card.
        var to = card is null ? from : new LayoutRect(card.Rect.X + card.Rect.W / 2 - 20, _inset + 16 + 20, 40, 24);

        tile.LeaveFrom = from;
        tile.LeaveTo = to;
        // DragK is zeroed so the drag blend cannot fight the leave path.
        tile.DragK = 0;
        tile.LeaveStart = NowMs;
        StartFrames();

        if (!await VirtualDesktops.MoveWindow(tile.Window.Handle, target))
        {
            // Someone else's elevated window, or a desktop that vanished in the meantime:
            // the user is told, and the window goes back where it was and stays.
            if (_items.Contains(tile))
            {
                // Stopping the leave lets the tile fall back into its slot on the next frames.
                tile.LeaveStart = 0;
            }
            else
            {
                // The tile already finished leaving: bring the window back in as a new tile.
                var back = MakeTile(tile.Window);
                back.FadeInStart = NowMs;
                _items.Add(back);
                Arrange(animate: true);
            }

            _hint.Text = "Windows didn't allow moving that window";
            // The default hint is restored only if no new drag has set its own hint meanwhile.
            Delay.Run(DispatcherQueue, 2400, () => { if (_drag is null) _hint.Text = DefaultHint; });
            return;
        }

        // Dropped on "+": a new desktop was made, so the strip is read again once the shell
        // has had a moment to settle.
        if (target < 0 && IsOpen)
        {
            await Task.Delay(150);
            BuildSpaces(_screenW, _screenH);
        }
    }

    private static double Distance(Point a, Point b) => Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));

    private int HitTest(Point p)
    {
        for (var i = 0; i < _items.Count; i++)
        {
            var r = _items[i].To;
            // The hit area extends 8 DIPs around the tile and down through the label.
            if (p.X >= r.X - 8 && p.X <= r.Right + 8 && p.Y >= r.Y - 8 && p.Y <= r.Bottom + LabelHeight)
                return i;
        }

        return -1;
    }

    private static bool CtrlDown => IsDown(VirtualKey.Control);
    private static bool ShiftDown => IsDown(VirtualKey.Shift);

    // Modifier state is read from the keyboard hook.
    private static bool IsDown(VirtualKey key) => WinTabHook.KeyDown((int)key);

    /// <summary>Nearest tile in the arrow direction; stays put when there is none.</summary>
    private int Neighbour(VirtualKey key)
    {
        // With no valid selection, the first arrow press selects the first tile.
        if (_selected < 0 || _selected >= _items.Count) return 0;

        var a = _items[_selected].To;
        var cx = a.X + a.W / 2;
        var cy = a.Y + a.H / 2;

        var best = _selected;
        var bestScore = double.MaxValue;

        for (var i = 0; i < _items.Count; i++)
        {
            if (i == _selected) continue;
            var b = _items[i].To;
            var dx = b.X + b.W / 2 - cx;
            var dy = b.Y + b.H / 2 - cy;

            var (along, across) = key switch
            {
                VirtualKey.Right => (dx, dy),
                VirtualKey.Left => (-dx, dy),
                VirtualKey.Down => (dy, dx),
                _ => (-dy, dx)
            };

            // A candidate must be at least 12 DIPs ahead in the arrow direction, so tiles level
            // with the current one are skipped.
            if (along < 12) continue;

            var cross = Math.Abs(across);
            var score = along + cross * 2.2; // favour the row you're already in

            if (score < bestScore)
            {
                bestScore = score;
                best = i;
            }
        }

        return best;
    }

    private void Select(int index)
    {
        if (index == _selected || _closing) return;
        _selected = index;
        StartFrames();
    }

    private void OnTapped(object sender, TappedRoutedEventArgs e)
    {
        if (_swallowTap) { _swallowTap = false; return; }
        if (_closing) return;

        var p = e.GetPosition(_root);

        var closeAt = HitClose(p);
        if (closeAt > -2) { CloseDesktop(closeAt); return; }

        var spaceAt = HitSpace(p);
        if (spaceAt > -2) { GoToDesktop(spaceAt); return; }

        // A tap in the band that hit no card or cross does nothing; elsewhere, a tap on empty
        // space dismisses without a choice.
        if (p.Y <= _inset + BandHeight) return;

        var i = HitTest(p);
        Dismiss(i < 0 ? null : _items[i].Window.Handle);
    }

    private void OnKey(object sender, KeyRoutedEventArgs e)
    {
        switch (e.Key)
        {
            case VirtualKey.Escape:
                Dismiss(null);
                break;

            case VirtualKey.Enter:
                // Enter with nothing selected is left unhandled.
                if (_selected < 0) return;
                Dismiss(_items[_selected].Window.Handle);
                break;

            case VirtualKey.Left:
            case VirtualKey.Right:
                if (CtrlDown)
                {
                    var target = _currentDesk + (e.Key == VirtualKey.Right ? 1 : -1);
                    // Ctrl + arrows stop at the first and last desktop; they do not wrap.
                    if (target >= 0 && target < _desktopCount) GoToDesktop(target);
                }
                else
                {
                    if (_items.Count == 0) return;
                    Select(Neighbour(e.Key));
                }
                break;

            case VirtualKey.Tab:
                if (_items.Count == 0) return;
                // Tab wraps in both directions. With nothing selected, Tab goes to the first tile
                // and Shift+Tab to the last.
                Select(ShiftDown ? (_selected <= 0 ? _items.Count - 1 : _selected - 1) : (_selected + 1) % _items.Count);
                break;

            case VirtualKey.Up:
            case VirtualKey.Down:
                if (_items.Count == 0) return;
                Select(Neighbour(e.Key));
                break;

            // Ctrl+1 … Ctrl+9 jump straight to a desktop.
            case >= VirtualKey.Number1 and <= VirtualKey.Number9:
                if (!CtrlDown) return;
                // Ctrl+1 is desktop index 0.
                var n = (int)e.Key - (int)VirtualKey.Number1;
                if (n < _desktopCount) GoToDesktop(n);
                break;

            default:
                return;
        }

        e.Handled = true;
    }

    private sealed class Tile
    {
        public Tile(WindowInfo window, LayoutRect from, (double W, double H) size)
        {
            Window = window;
            From = from;
            Size = size;
        }

        public WindowInfo Window { get; }
        public LayoutRect From { get; set; }
        public (double W, double H) Size { get; }
        public LayoutRect To { get; set; }

        public LayoutRect? MoveFrom { get; set; }
        public double Lift { get; set; }
        public double DragK { get; set; }
        public double Small { get; set; }

        public double LeaveStart { get; set; }
        public LayoutRect LeaveFrom { get; set; }
        public LayoutRect LeaveTo { get; set; }
        public double FadeInStart { get; set; }

        public LiveThumbnail Live { get; set; }
        public Canvas Chrome { get; set; }
        public Border Frame { get; set; }
        public TextBlock Title { get; set; }
    }
}
