using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;

namespace Oriel.App.Ui;

/// <summary>
/// Interaction that reads as physical rather than flat: a card tilts toward the pointer,
/// a press pushes it into the glass, and a surface settles in with a spring instead of a
/// linear slide. All of it is <see cref="PlaneProjection"/>, <see cref="TranslateTransform"/>
/// or opacity, so nothing here changes layout.
/// </summary>
internal static class Motion
{
    private static readonly EasingFunctionBase EaseOut = new CubicEase { EasingMode = EasingMode.EaseOut };
    private static readonly EasingFunctionBase Spring = new BackEase { EasingMode = EasingMode.EaseOut, Amplitude = 0.35 };

    /// <summary>Animates one property on a storyboard of its own, easing out by default.</summary>
    private static void Animate(DependencyObject target, string property, double to, int ms, EasingFunctionBase? ease = null)
    {
        // Each call starts its own storyboard. A rapid run of PointerMoved events starts a new
        // animation on the same property each time.
        var storyboard = new Storyboard();
        storyboard.Children.Add(Anim(target, property, to, ms, TimeSpan.Zero, ease ?? EaseOut));
        storyboard.Begin();
    }

    /// <summary>Tilts the element toward the pointer, springing back to flat on leave.</summary>
    public static void EnableTilt(FrameworkElement card, double maxDegrees = 7)
    {
        var projection = Projection(card);

        card.PointerMoved += (_, e) =>
        {
            var point = e.GetCurrentPoint(card).Position;
            // The pointer position is mapped to the range -1 to 1 across the card. A point three
            // quarters across gives 0.5, which at 7 degrees tilts 3.5 degrees. A zero size gives 0
            // instead of dividing by zero.
            var dx = card.ActualWidth > 0 ? (point.X / card.ActualWidth) * 2 - 1 : 0;
            var dy = card.ActualHeight > 0 ? (point.Y / card.ActualHeight) * 2 - 1 : 0;

            // Negated RotationY lifts the right edge toward the viewer, which is the
            // direction a resting card actually bows rather than one it flattens against.
            Animate(projection, nameof(PlaneProjection.RotationY), -dx * maxDegrees, 160);
            Animate(projection, nameof(PlaneProjection.RotationX), dy * maxDegrees, 160);
            // The card is lifted 18 toward the viewer while the pointer is over it.
            Animate(projection, nameof(PlaneProjection.GlobalOffsetZ), 18, 200);
        };

        // A cancel or a lost capture can end contact without PointerExited, so all three paths
        // settle the card back to flat.
        card.PointerExited += (_, _) => Settle(projection);
        card.PointerCanceled += (_, _) => Settle(projection);
        card.PointerCaptureLost += (_, _) => Settle(projection);
    }

    /// <summary>Pushes a control toward the screen while it is held: the activate-a-thing gesture.</summary>
    public static void EnablePress(FrameworkElement element)
    {
        var projection = Projection(element);

        // A press sinks the card to -14. Release returns it to the hover lift of 18, not to 0,
        // because the pointer is still over it.
        element.PointerPressed += (_, _) => Animate(projection, nameof(PlaneProjection.GlobalOffsetZ), -14, 90);
        element.PointerReleased += (_, _) => Animate(projection, nameof(PlaneProjection.GlobalOffsetZ), 18, 160);
    }

    /// <summary>
    /// Tips elements back and away from the viewer and brings them forward one at a time,
    /// each settling into place with a spring as it fades in.
    /// </summary>
    public static void Entrance(IReadOnlyList<FrameworkElement> elements, int staggerMs = 70, double fromDegrees = 24)
    {
        for (var index = 0; index < elements.Count; index++)
        {
            var element = elements[index];
            var projection = Projection(element);

            // The start pose is set before the storyboard begins, so the element never flashes at
            // its final position.
            projection.RotationX = fromDegrees;
            projection.GlobalOffsetY = 26;
            projection.GlobalOffsetZ = -60;
            element.Opacity = 0;

            // Each element starts later than the one before. At 70 ms, the fourth element (index
            // 3) starts at 210 ms.
            var delay = TimeSpan.FromMilliseconds(index * staggerMs);
            var storyboard = new Storyboard();
            storyboard.Children.Add(Anim(projection, nameof(PlaneProjection.RotationX), 0, 620, delay, Spring));
            storyboard.Children.Add(Anim(projection, nameof(PlaneProjection.GlobalOffsetY), 0, 560, delay, EaseOut));
            storyboard.Children.Add(Anim(projection, nameof(PlaneProjection.GlobalOffsetZ), 0, 620, delay, Spring));
            // The fade is shorter than the motion, so the element is fully visible before it stops
            // moving.
            storyboard.Children.Add(Anim(element, nameof(UIElement.Opacity), 1, 360, delay, EaseOut));
            storyboard.Begin();
        }
    }

    /// <summary>Brings a new surface forward from a little behind it, settling with a spring.</summary>
    public static void PopIn(FrameworkElement element, int durationMs = 240)
    {
        var projection = Projection(element);
        projection.RotationX = 8;
        projection.GlobalOffsetZ = -40;
        element.Opacity = 0;

        var storyboard = new Storyboard();
        // Rotation and depth run 80 ms longer than the fade. The default 240 ms gives 320 ms of
        // spring.
        storyboard.Children.Add(Anim(projection, nameof(PlaneProjection.RotationX), 0, durationMs + 80, TimeSpan.Zero, Spring));
        storyboard.Children.Add(Anim(projection, nameof(PlaneProjection.GlobalOffsetZ), 0, durationMs + 80, TimeSpan.Zero, Spring));
        storyboard.Children.Add(Anim(element, nameof(UIElement.Opacity), 1, durationMs, TimeSpan.Zero, EaseOut));
        storyboard.Begin();
    }

    /// <summary>Slides an element into place from an offset as it fades in.</summary>
    public static void SlideIn(FrameworkElement element, double fromY = 14, int durationMs = 260, double fromX = 0)
    {
        // An existing TranslateTransform is reused. Any other kind of RenderTransform is replaced.
        if (element.RenderTransform is not TranslateTransform translate)
        {
            translate = new TranslateTransform();
            element.RenderTransform = translate;
        }

        translate.Y = fromY;
        translate.X = fromX;
        element.Opacity = 0;

        var storyboard = new Storyboard();
        storyboard.Children.Add(Anim(translate, nameof(TranslateTransform.Y), 0, durationMs, TimeSpan.Zero, EaseOut));
        storyboard.Children.Add(Anim(translate, nameof(TranslateTransform.X), 0, durationMs, TimeSpan.Zero, EaseOut));
        storyboard.Children.Add(Anim(element, nameof(UIElement.Opacity), 1, durationMs, TimeSpan.Zero, EaseOut));
        storyboard.Begin();
    }

    /// <summary>Fades an element to a target opacity, optionally running a callback when done.</summary>
    public static void FadeTo(UIElement element, double opacity, int durationMs, Action? completed = null)
    {
        var storyboard = new Storyboard();
        storyboard.Children.Add(Anim(element, nameof(UIElement.Opacity), opacity, durationMs, TimeSpan.Zero, EaseOut));

        if (completed is not null)
        {
            storyboard.Completed += (_, _) => completed();
        }

        storyboard.Begin();
    }

    /// <summary>Springs a tilted projection back to flat.</summary>
    private static void Settle(PlaneProjection projection)
    {
        Animate(projection, nameof(PlaneProjection.RotationX), 0, 420, Spring);
        Animate(projection, nameof(PlaneProjection.RotationY), 0, 420, Spring);
        Animate(projection, nameof(PlaneProjection.GlobalOffsetZ), 0, 420, Spring);
    }

    private static PlaneProjection Projection(UIElement element)
    {
        // The projection is reused, so tilt, press and entrance on one element all drive the same
        // PlaneProjection.
        if (element.Projection is PlaneProjection existing)
        {
            return existing;
        }

        var projection = new PlaneProjection();
        element.Projection = projection;
        return projection;
    }

    private static DoubleAnimation Anim(DependencyObject target, string property, double to, int ms,
        TimeSpan delay, EasingFunctionBase ease)
    {
        var animation = new DoubleAnimation
        {
            To = to,
            Duration = TimeSpan.FromMilliseconds(ms),
            BeginTime = delay,
            EasingFunction = ease,
        };

        // Opacity never needs dependent animation; every other property here does.
        animation.EnableDependentAnimation = property != nameof(UIElement.Opacity);
        Storyboard.SetTarget(animation, target);
        Storyboard.SetTargetProperty(animation, property);
        return animation;
    }
}
