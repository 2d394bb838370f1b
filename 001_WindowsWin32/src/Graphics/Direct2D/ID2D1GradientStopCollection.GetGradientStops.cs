/*
 * Fills a span with gradient stops by pinning it and passing its address and length to the pointer
 * overload.
 */
using System.Runtime.CompilerServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.Dxgi.Common;
namespace Windows.Win32.Graphics.Direct2D;

internal unsafe partial struct ID2D1GradientStopCollection
{
    internal unsafe void GetGradientStops(global::System.Span<D2D1_GRADIENT_STOP> gradientStops)
    {
        // An empty span pins as a null pointer, which is sent with a count of 0.
        fixed (D2D1_GRADIENT_STOP* pgradientStops = &gradientStops.GetPinnableReference())
        {
            this.GetGradientStops(pgradientStops, (uint)gradientStops.Length);
        }
    }
}
