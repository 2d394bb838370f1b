/*
 * Hosts the theme's animated scene in a borderless, transparent, click-through window sized to one
 * display and kept at the bottom of the z-order. SetTheme rebuilds the scene only when the theme
 * or the display bounds differ from what was last built, and if the window is visible it moves the
 * window and restarts the scene. SetVisible either places and shows the window and fades the
 * canvas in, or fades it out and then stops the scene and hides the window, unless it was shown
 * again during the fade. KeepAtBottom sinks the window again, but only while it is visible.
 */
using Microsoft.UI;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Oriel.App.Ui;
using Oriel.Core;
using Oriel.Core.Appearance;
using Oriel.Native.Hosting;
using WinUIEx;
using WinRT.Interop;

namespace Oriel.App.Widgets;

/// <summary>
/// The live wallpaper: the theme's living scene, on a transparent, click-through surface
/// kept at the bottom of the window stack and shown or hidden with a fade.
/// </summary>
internal sealed class SceneWindow : Window
{
    private readonly IntPtr _hwnd;
    private readonly Canvas _canvas;
    private readonly SceneMotion _scene;
    /// <summary>
    /// Null until the first SetTheme, so the first call with a theme always builds.
    /// </summary>
    private OrielTheme? _built;
    private bool _visible;
    private DisplayInfo _display;
    /// <summary>
    /// Bounds the scene was last built for, compared with the incoming bounds even when _display
    /// already matches them.
    /// </summary>
    private Oriel.Native.Interop.RECT _builtFor;

    public SceneWindow(DisplayInfo display)
    {
        _canvas = new Canvas { IsHitTestVisible = false };
        _display = display;
        Title = "Oriel Scene";
        _hwnd = WindowNative.GetWindowHandle(this);

        SystemBackdrop = new TransparentTintBackdrop();

        _scene = new SceneMotion(_canvas);

        Content = new Grid
        {
            Background = new SolidColorBrush(Microsoft.UI.Colors.Transparent),
            IsHitTestVisible = false,
            Children = { _canvas },
        };

        var presenter = OverlappedPresenter.Create();
        presenter.SetBorderAndTitleBar(false, false);
        presenter.IsResizable = false;
        presenter.IsMaximizable = false;
        presenter.IsMinimizable = false;
        AppWindow.SetPresenter(presenter);
        AppWindow.IsShownInSwitchers = false;
        SurfaceWindow.MakeFloatingSurface(_hwnd);
        SurfaceWindow.MakeClickThrough(_hwnd);
    }

    public IntPtr DisplayHandle => _display.Handle;

    public void SetTheme(OrielTheme theme, DisplayInfo display)
    {
        // Checked against both the stored display and the last build, because _display is
        // overwritten on every call, even when the rebuild is skipped.
        bool displayChanged = !display.Bounds.Equals(_display.Bounds) || !_builtFor.Equals(display.Bounds);
        _display = display;
        if (_built == theme && !displayChanged)
        {
            return;
        }

        _built = theme;
        _builtFor = display.Bounds;
        // Sized in layout units, that is the pixel bounds divided by the display scale.
        _scene.Build(theme, display.Bounds.Width / display.Scale, display.Bounds.Height / display.Scale);

        // When already on screen, cover the new display now; otherwise it is placed when shown.
        if (_visible)
        {
            AppWindow.MoveAndResize(new Windows.Graphics.RectInt32(
                display.Bounds.Left, display.Bounds.Top, display.Bounds.Width, display.Bounds.Height));
            // Restarted after a Build only on a visible window; a hidden one starts its scene in
            // SetVisible.
            _scene.Start();
        }
    }

    public void KeepAtBottom()
    {
        if (_visible)
        {
            SurfaceWindow.SendToBottom(_hwnd);
        }
    }

    public void SetVisible(bool visible)
    {
        // A repeated request is ignored, so no second fade or show is started.
        if (visible == _visible)
        {
            return;
        }

        _visible = visible;
        if (visible)
        {
            var display = _display;
            AppWindow.MoveAndResize(new Windows.Graphics.RectInt32(
                display.Bounds.Left, display.Bounds.Top, display.Bounds.Width, display.Bounds.Height));

            AppWindow.Show(activateWindow: false);
            SurfaceWindow.RemoveFrame(_hwnd);
            SurfaceWindow.SendToBottom(_hwnd);

            // The canvas is reset to 0 before the scene starts, so each show fades in from
            // nothing.
            _canvas.Opacity = 0;
            _scene.Start();
            Motion.FadeTo(_canvas, 1, 600);
            Log.Info($"Live scene: {_built} on {display.Bounds}");
        }
        else
        {
            // Short 160 ms fade; the scene keeps running until the fade finishes.
            Motion.FadeTo(_canvas, 0, 160, () =>
            {
                if (_visible)
                {
                    return; // shown again while fading
                }
                _scene.Stop();
                AppWindow.Hide();
            });
        }
    }
}
