using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.Graphics;
using Windows.UI;
using Oriel.App.Ui;
using Oriel.Native.Hosting;
using Oriel.Native.Platform;
using WinUIEx;

namespace Oriel.App.Widgets;

/// <summary>
/// The darkening the drawer sits on while focused — a transparent sheet across the monitor the
/// drawer is on, sitting just BELOW that drawer.
///
/// It never takes a click, so a tap outside the drawer falls straight through to whatever is
/// there and dismisses as usual.
/// </summary>
internal sealed class FocusDimWindow : Window
{
    private readonly nint _hwnd;
    private readonly Grid _shade;
    private bool _shown;
    private nint _screen;

    public FocusDimWindow()
    {
        Title = "Oriel Focus";
        _hwnd = WinRT.Interop.WindowNative.GetWindowHandle(this);

        SystemBackdrop = new TransparentTintBackdrop();

        // It starts fully transparent, and the first Behind fades it in.
        _shade = new Grid { Opacity = 0, IsHitTestVisible = false };
        _shade.Background = new RadialGradientBrush
        {
            GradientStops =
            {
                new GradientStop { Color = Color.FromArgb(0x8C, 0x0A, 0x08, 0x12), Offset = 0.0 },
                new GradientStop { Color = Color.FromArgb(0xB4, 0x06, 0x05, 0x0C), Offset = 1.0 },
            },
            RadiusX = 0.75,
            RadiusY = 0.85,
        };

        Content = _shade;

        var presenter = OverlappedPresenter.Create();
        presenter.SetBorderAndTitleBar(false, false);
        presenter.IsResizable = false;
        presenter.IsMaximizable = false;
        presenter.IsMinimizable = false;
        AppWindow.SetPresenter(presenter);
        AppWindow.IsShownInSwitchers = false;

        // A floating surface that never takes a click: it only sits behind the drawer.
        SurfaceWindow.MakeFloatingSurface(_hwnd);
        // This keeps clicks passing through to what is underneath, so a tap outside still reaches
        // the window that dismisses the drawer.
        SurfaceWindow.MakeClickThrough(_hwnd);
    }

    public nint Handle => _hwnd;

    /// <summary>
    /// Cover the monitor <paramref name="front"/> is on, with this window directly behind it. The
    /// window only moves when the drawer changes monitors.
    /// </summary>
    public void Behind(nint front)
    {
        // Move BEFORE the new window is shown, so a previous monitor's dim is never revealed.
        var screen = front != IntPtr.Zero ? Displays.ForWindow(front) : Displays.Primary();
        // The window is only moved when it is first shown or when the drawer's monitor changes.
        if (!_shown || screen.Handle != _screen)
        {
            _screen = screen.Handle;
            AppWindow.MoveAndResize(new RectInt32(
                screen.Bounds.Left, screen.Bounds.Top,
                screen.Bounds.Width, screen.Bounds.Height));
        }

        if (!_shown)
        {
            // It is shown without activation so focus stays with the drawer.
            AppWindow.Show(activateWindow: false);
            SurfaceWindow.RemoveFrame(_hwnd);
            _shown = true;
            // One steady fade in from nothing: 600 ms.
            Motion.FadeTo(_shade, 1, 600, null);
        }

        // Re-placed on every call so the dim stays directly under the drawer after the drawer
        // changes z-order.
        if (front != IntPtr.Zero) ZOrder.PutBehind(_hwnd, front);
    }

    public void Hide()
    {
        // Repeated hides do nothing, so only one fade-out runs.
        if (!_shown) return;
        // This is cleared before the fade starts so that a Behind call during the 450 ms fade sets
        // it again and cancels the Hide.
        _shown = false;
        Motion.FadeTo(_shade, 0, 450, () =>
        {
            // by then the drawer may have been asked back up — never pull the dim down from under it
            if (!_shown) AppWindow.Hide();
        });
    }
}
