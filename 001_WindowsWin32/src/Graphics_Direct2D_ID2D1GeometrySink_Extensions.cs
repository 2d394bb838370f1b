/*
 * Lets ID2D1GeometrySink users add segments from spans or single structs passed by reference
 * instead of pointers. Each method pins its argument, passes the pointer (and, for a span, its
 * length as a uint), and returns nothing, since the interface calls return nothing. These wrappers
 * keep no state and enforce no order of calls themselves, so any sequence the sink needs is left
 * to the caller.
 */
namespace Windows.Win32;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal static class Graphics_Direct2D_ID2D1GeometrySink_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.AddLines(Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*, uint)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe void AddLines(this Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface @this, global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F> points)
        {
            // An empty points span pins to a null pointer and passes the count 0. Five points pass
            // a pointer to the first point and 5.
            fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* _points = &points.GetPinnableReference())
            {
                // The pointer and count come from the same span, so the callee reads exactly the
                // caller's points.
                @this.AddLines(_points, (uint)points.Length);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.AddBeziers(Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT*, uint)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe void AddBeziers(this Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface @this, global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT> beziers)
        {
            // The bezier segments are pinned as one contiguous block; the span length becomes the
            // segment count.
            fixed (Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT* _beziers = &beziers.GetPinnableReference())
            {
                // A span of 2 segments sends the count 2u. The cast cannot alter the value because
                // span lengths are never negative.
                @this.AddBeziers(_beziers, (uint)beziers.Length);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.AddBezier(Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT*)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe void AddBezier(this Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface @this, in Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT bezier)
        {
            // The single segment is pinned through its in reference, so the caller's struct is
            // read in place.
            fixed (Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT* pbezier = &bezier)
            {
                @this.AddBezier(pbezier);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.AddQuadraticBezier(Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT*)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe void AddQuadraticBezier(this Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT bezier)
        {
            // The quadratic segment is pinned for the duration of the call only.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT* pbezier = &bezier)
            {
                @this.AddQuadraticBezier(pbezier);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.AddQuadraticBeziers(Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT*, uint)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe void AddQuadraticBeziers(this Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface @this, global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT> beziers)
        {
            // As with AddBeziers, an empty span sends a null pointer with the count 0.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT* _beziers = &beziers.GetPinnableReference())
            {
                @this.AddQuadraticBeziers(_beziers, (uint)beziers.Length);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.AddArc(Windows.Win32.Graphics.Direct2D.D2D1_ARC_SEGMENT*)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe void AddArc(this Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_ARC_SEGMENT arc)
        {
            // The arc struct is pinned and its pointer is forwarded; nothing is returned.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_ARC_SEGMENT* parc = &arc)
            {
                @this.AddArc(parc);
            }
        }
}
