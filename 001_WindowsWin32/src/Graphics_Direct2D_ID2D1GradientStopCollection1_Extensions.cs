/*
 * Lets callers of ID2D1GradientStopCollection1 read gradient stops into a caller-supplied Span
 * through either of the interface's two getters. Each method pins the span and passes its pointer
 * and length as a uint, and both return nothing.
 */
namespace Windows.Win32;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal static class Graphics_Direct2D_ID2D1GradientStopCollection1_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection1.GetGradientStops(Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP*, uint)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe void GetGradientStops(this Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection1.Interface @this, global::System.Span<Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP> gradientStops)
        {
            // The span is writable, so the callee fills it in place. Its length is the capacity
            // the callee is told about.
            fixed (Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* _gradientStops = &gradientStops.GetPinnableReference())
            {
                // The call returns nothing, so any shortfall in the buffer is not reported through
                // this wrapper.
                @this.GetGradientStops(_gradientStops, (uint)gradientStops.Length);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection1.GetGradientStops1(Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP*, uint)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe void GetGradientStops1(this Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection1.Interface @this, global::System.Span<Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP> gradientStops)
        {
            // Same pin-and-count pattern as GetGradientStops but with a different interface
            // method; an empty span sends a null pointer with the count 0.
            fixed (Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* _gradientStops = &gradientStops.GetPinnableReference())
            {
                @this.GetGradientStops1(_gradientStops, (uint)gradientStops.Length);
            }
        }
}
