/*
 * Extension overloads on ID2D1SimplifiedGeometrySink.Interface that take a span of points or
 * Bezier segments, pin its first element and forward that pointer together with the element count
 * cast to uint. The caller's span stays pinned only for the duration of each call.
 */
using Windows.Win32.Graphics.Direct2D.Common;

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal static class Graphics_Direct2D_Common_ID2D1SimplifiedGeometrySink_Extensions
    {
        internal unsafe static void AddLines(this ID2D1SimplifiedGeometrySink.Interface @this, global::System.ReadOnlySpan<global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F> points)
        {
            // For an empty span, GetPinnableReference yields a null reference, so a null pointer
            // is passed with a count of 0.
            fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* pointsLocal = &points.GetPinnableReference())
            {
                @this.AddLines(pointsLocal, (uint)points.Length);
            }
        }

        internal unsafe static void AddBeziers(this ID2D1SimplifiedGeometrySink.Interface @this, global::System.ReadOnlySpan<global::Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT> beziers)
        {
            fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT* beziersLocal = &beziers.GetPinnableReference())
            {
                @this.AddBeziers(beziersLocal, (uint)beziers.Length);
            }
        }
    }
}
