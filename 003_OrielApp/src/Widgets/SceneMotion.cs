/*
 * Fills a canvas with theme-specific decorative shapes, each paired with a storyboard whose
 * animations repeat forever, moving the shape's transform or fading its opacity. Build clears the
 * previous scene by stopping its storyboards, emptying the list and removing the canvas children.
 * It then calls the primitive builders for the chosen theme, and each one places its shapes
 * through Place and adds its storyboards to the shared list. Start and Stop then begin or halt all
 * registered storyboards together, so nothing moves until Start follows Build. Positions and sizes
 * are pixels derived from the width and height passed to Build, so the scene fits those dimensions
 * until the next Build.
 */
using Oriel.Core.Appearance;
using System;
using System.Collections.Generic;
using Windows.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;

namespace Oriel.App.Widgets;

/// <summary>
/// The living scene behind the window: slow veils that breathe and drift, twinkling stars, glints
/// on the water under the sun and drifting dust. All of it is the cheap animated-element kind,
/// driven by storyboards that are started and stopped together.
/// </summary>
internal sealed class SceneMotion
{
    private readonly Canvas _canvas;
    /// <summary>
    /// Holds every storyboard the primitives create; Start and Stop walk it, and Build empties it
    /// so the next Start does not restart storyboards from an earlier scene.
    /// </summary>
    private readonly List<Storyboard> _motion;
    /// <summary>
    /// Shared by all primitives, so each Build produces a different random layout.
    /// </summary>
    private readonly Random _rng;

    public SceneMotion(Canvas canvas)
    {
        _canvas = canvas;
        _motion = new List<Storyboard>();
        _rng = new Random();
    }

    public void Start() { foreach (var storyboard in _motion) storyboard.Begin(); }
    public void Stop()  { foreach (var storyboard in _motion) storyboard.Stop(); }

    public void Build(OrielTheme theme, double w, double h)
    {
        // Stop first, while the previous scene's storyboards are still reachable through the list.
        Stop();
        _motion.Clear();
        _canvas.Children.Clear();
        // Horizon, SunX and SunY are used below as fractions of the height or width, multiplied by
        // h or w.
        var info = Themes.Get(theme);
        // A theme with no case here gets an empty canvas and no storyboards.
        switch (theme)
        {
            case OrielTheme.Aurora:
                // Veils drifting over the scene, then stars above the horizon.
                // (Drift amounts are screen fractions.)
                Veil(w * 0.18, h * 0.24, w * 0.55, h * 0.20, Color.FromArgb(90, 70, 230, 160), 21.0, w * 0.06);
                Veil(w * 0.42, h * 0.18, w * 0.50, h * 0.18, Color.FromArgb(72, 60, 216, 180), 27.0, -w * 0.05);
                Veil(w * 0.3, h * 0.08, w * 0.45, h * 0.16, Color.FromArgb(58, 154, 107, 255), 33.0, w * 0.04);
                Stars(w, h * (info.Horizon - 0.12), 46);
                break;

            case OrielTheme.Ocean:
                Glints(w, h, info.SunX, info.Horizon, 80);
                Breath(w * info.SunX, h * info.Horizon, w * 0.30, h * 0.06, Color.FromArgb(80, 255, 200, 150), 7.0);
                Stars(w, h * 0.3, 14);
                break;

            case OrielTheme.Dunes:
                Breath(w * info.SunX, h * info.SunY, w * 0.20, h * 0.16, Color.FromArgb(72, 255, 210, 140), 9.0);
                Sand(w, h, 54);
                break;
        }
    }

    // -- Primitives ---------------------------------------------------------

    private void Veil(double x, double y, double width, double height, Color colour, double seconds, double drift)
    {
        // Draws a soft radial blob with its top-left corner at (x, y); the middle stop at a third
        // of the base alpha makes the glow fall off quickly before it fades to transparent at the
        // rim.
        var ellipse = new Ellipse { Width = width, Height = height };
        ellipse.Fill = new RadialGradientBrush
        {
            GradientStops =
            {
                new GradientStop { Color = colour, Offset = 0.0 },
                new GradientStop { Color = Color.FromArgb((byte)(colour.A / 3), colour.R, colour.G, colour.B), Offset = 0.55 },
                new GradientStop { Color = Color.FromArgb(0, colour.R, colour.G, colour.B), Offset = 1.0 },
            },
        };
        // A centre origin makes ScaleX and ScaleY swell the veil about its middle rather than its
        // top-left corner.
        ellipse.RenderTransformOrigin = new Windows.Foundation.Point(0.5, 0.5);
        var shape = ellipse;
        var transform = new CompositeTransform();
        shape.RenderTransform = transform;
        Place(shape, x, y);

        var storyboard = new Storyboard();
        // The four animations run on periods of 1, 0.7, 0.9 and 0.55 × seconds, so drift, stretch
        // and fade drift out of step; for 21 s they are 21, 14.7, 18.9 and 11.55 s. Each one
        // auto-reverses through Anim, so it swings back and forth.
        storyboard.Children.Add(Anim(transform, "TranslateX", 0, drift, seconds));
        storyboard.Children.Add(Anim(transform, "ScaleY", 0.85, 1.2, seconds * 0.7));
        storyboard.Children.Add(Anim(transform, "ScaleX", 1.0, 1.12, seconds * 0.9));
        storyboard.Children.Add(Anim(shape, "Opacity", 0.35, 0.95, seconds * 0.55));
        _motion.Add(storyboard);
    }

    /// <summary>
    /// A pulsing glow centred on (cx, cy); its opacity and horizontal scale share one period, so
    /// they swell together.
    /// </summary>
    private void Breath(double cx, double cy, double width, double height, Color colour, double seconds)
    {
        var ellipse = new Ellipse { Width = width, Height = height };
        ellipse.Fill = new RadialGradientBrush
        {
            GradientStops =
            {
                new GradientStop { Color = colour, Offset = 0.0 },
                new GradientStop { Color = Color.FromArgb(0, colour.R, colour.G, colour.B), Offset = 1.0 },
            },
        };
        ellipse.RenderTransformOrigin = new Windows.Foundation.Point(0.5, 0.5);
        var shape = ellipse;
        var transform = new CompositeTransform();
        shape.RenderTransform = transform;
        // Place takes a top-left corner, so half the size is subtracted to centre the ellipse.
        Place(shape, cx - width / 2, cy - height / 2);

        var storyboard = new Storyboard();
        storyboard.Children.Add(Anim(shape, "Opacity", 0.35, 0.9, seconds));
        storyboard.Children.Add(Anim(transform, "ScaleX", 1.0, 1.08, seconds));
        _motion.Add(storyboard);
    }

    private void Stars(double w, double maxY, int count)
    {
        for (var i = 0; i < count; i++)
        {
            // About 15% of stars are drawn larger.
            var size = _rng.NextDouble() < 0.15 ? 2.6 : 1.6;
            var dot = new Ellipse { Width = size, Height = size };
            dot.Fill = new SolidColorBrush(Color.FromArgb(255, 244, 246, 255));
            var shape = dot;
            // Raising a uniform value to the power 1.4 pushes y toward 0, so stars crowd the top;
            // e.g. a draw of 0.5 becomes about 0.38 of maxY.
            Place(shape, _rng.NextDouble() * w, Math.Pow(_rng.NextDouble(), 1.4) * maxY);

            // A random start delay of up to 4 s and a twinkle period of 1.2–4 s keep the stars out
            // of phase.
            var storyboard = new Storyboard { BeginTime = TimeSpan.FromSeconds(_rng.NextDouble() * 4) };
            storyboard.Children.Add(Anim(shape, "Opacity", 0.1, 0.95, 1.2 + _rng.NextDouble() * 2.8));
            _motion.Add(storyboard);
        }
    }

    private void Glints(double w, double h, double sunX, double horizon, int count)
    {
        var aspect = w / h;
        for (var i = 0; i < count; i++)
        {
            // t in [0, 1), biased toward 0, sets depth: 0 is just below the horizon and values
            // near 1 reach 0.98 of the height. Deeper glints are wider, thicker and dimmer.
            var t = Math.Pow(_rng.NextDouble(), 1.3);
            // E.g. with horizon 0.5, t 0.5 and h 800: 800 × (0.506 + 0.5 × 0.474) = 594.4 px.
            var y = h * (horizon + 0.006 + t * (0.98 - horizon - 0.006));
            // Dividing by aspect and then multiplying by w reduces to 0.5·h·(0.012 + 0.2t), so the
            // column widens with depth and scales with height rather than width.
            var spread = (0.012 + t * 0.2) / aspect * w * 0.5;
            // Gauss gives a standard normal offset, so most glints sit near the sun's x and a few
            // stray further out.
            var x = w * sunX + Gauss() * spread;
            var width = 4 + t * 14 + _rng.NextDouble() * 4;
            var dot = new Ellipse { Width = width, Height = 1.4 + t * 1.6 };
            dot.Fill = new SolidColorBrush(Color.FromArgb(255, 255, 226, 188));
            // Glints start invisible so none show before their delayed storyboard begins.
            dot.Opacity = 0;
            var shape = dot;
            Place(shape, x - width / 2, y);

            var storyboard = new Storyboard { BeginTime = TimeSpan.FromSeconds(_rng.NextDouble() * 2) };
            // Peak opacity falls from 0.95 near the horizon to 0.55 at the greatest depth.
            storyboard.Children.Add(Anim(shape, "Opacity", 0.0, 0.55 + 0.4 * (1 - t), 0.35 + _rng.NextDouble() * 1.1));
            _motion.Add(storyboard);
        }
    }

    /// <summary>Dust grains drifting slowly across the lower part of the scene, fading in and out.</summary>
    private void Sand(double w, double h, int count)
    {
        for (var i = 0; i < count; i++)
        {
            var size = 1.4 + _rng.NextDouble() * 2.2;
            var grain = new Ellipse { Width = size, Height = size };
            grain.Fill = new SolidColorBrush(Color.FromArgb(255, 255, 230, 196));
            grain.Opacity = 0;
            var shape = grain;
            var transform = new CompositeTransform();
            shape.RenderTransform = transform;
            // x spans −0.1w to 0.8w, so grains can start just past the left edge before they drift
            // right by 0.22–0.42 of the width.
            var x = _rng.NextDouble() * w * 0.9 - w * 0.1;
            // Grains occupy the band from 0.56 to 0.94 of the height.
            var y = h * (0.56 + _rng.NextDouble() * 0.38);
            Place(shape, x, y);

            var seconds = 14 + _rng.NextDouble() * 18;
            // A start delay of up to one full cycle staggers the grains so they do not all appear
            // at once.
            var storyboard = new Storyboard { BeginTime = TimeSpan.FromSeconds(_rng.NextDouble() * seconds) };
            // Without easing, Anim also turns off AutoReverse, so the drift jumps back to its
            // start on each repeat.
            storyboard.Children.Add(Anim(transform, "TranslateX", 0, w * (0.22 + _rng.NextDouble() * 0.2), seconds, false));
            storyboard.Children.Add(Anim(transform, "TranslateY", 0, -h * (0.01 + _rng.NextDouble() * 0.04), seconds, false));

            // Opacity goes from 0 up to a random peak at a quarter of the cycle, holds at 0.45 at
            // three quarters and returns to 0 at the end. It has the same length as the drift, so
            // each grain is invisible when it snaps back.
            var fade = new DoubleAnimationUsingKeyFrames { RepeatBehavior = RepeatBehavior.Forever };
            fade.KeyFrames.Add(new LinearDoubleKeyFrame { KeyTime = (KeyTime)TimeSpan.Zero, Value = 0 });
            fade.KeyFrames.Add(new LinearDoubleKeyFrame { KeyTime = (KeyTime)TimeSpan.FromSeconds(seconds * 0.25), Value = 0.45 + _rng.NextDouble() * 0.35 });
            fade.KeyFrames.Add(new LinearDoubleKeyFrame { KeyTime = (KeyTime)TimeSpan.FromSeconds(seconds * 0.75), Value = 0.45 });
            fade.KeyFrames.Add(new LinearDoubleKeyFrame { KeyTime = (KeyTime)TimeSpan.FromSeconds(seconds), Value = 0 });
            Storyboard.SetTarget(fade, shape);
            Storyboard.SetTargetProperty(fade, "Opacity");
            storyboard.Children.Add(fade);
            _motion.Add(storyboard);
        }
    }

    private double Gauss()
    {
        // Box–Muller transform; 1 − NextDouble lies in (0, 1], so Log never receives 0.
        var u1 = 1.0 - _rng.NextDouble();
        var u2 = _rng.NextDouble();
        return Math.Sqrt(-2 * Math.Log(u1)) * Math.Cos(2 * Math.PI * u2);
    }

    private void Place(UIElement element, double x, double y)
    {
        // Every shape reaches the canvas through here, so the canvas children are exactly the
        // shapes of the current Build.
        Canvas.SetLeft(element, x);
        Canvas.SetTop(element, y);
        _canvas.Children.Add(element);
    }

    private static DoubleAnimation Anim(DependencyObject target, string property, double from, double to,
        double seconds, bool ease = true)
    {
        // With ease set, the animation sine-eases and auto-reverses for a smooth there-and-back;
        // without it, the animation runs linearly and restarts from From on each repeat. Either
        // way it repeats forever, and the property is set by name for the storyboard to resolve
        // against the target.
        var animation = new DoubleAnimation { From = from, To = to, Duration = TimeSpan.FromSeconds(seconds) };
        animation.EasingFunction = ease ? new Microsoft.UI.Xaml.Media.Animation.SineEase { EasingMode = Microsoft.UI.Xaml.Media.Animation.EasingMode.EaseInOut } : null;
        animation.RepeatBehavior = RepeatBehavior.Forever;
        animation.AutoReverse = ease;
        Storyboard.SetTarget(animation, target);
        Storyboard.SetTargetProperty(animation, property);
        return animation;
    }
}
