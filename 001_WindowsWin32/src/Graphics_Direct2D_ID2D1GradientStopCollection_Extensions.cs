/*
 * Lets callers of ID2D1GradientStopCollection read gradient stops into a caller-supplied Span,
 * pinning it and passing its pointer and length.
 */
namespace Windows.Win32;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal static class Graphics_Direct2D_ID2D1GradientStopCollection_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection.GetGradientStops(Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP*, uint)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe void GetGradientStops(this Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection.Interface @this, global::System.Span<Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP> gradientStops)
        {
            // An empty span pins to a null pointer with the count 0. A span of 3 sends a pointer
            // to the first stop and 3u.
            fixed (Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* _gradientStops = &gradientStops.GetPinnableReference())
            {
                @this.GetGradientStops(_gradientStops, (uint)gradientStops.Length);
            }
        }
}
