/*
 * Lets callers of the ID2D1Factory COM interface pass structs by reference and spans instead of
 * raw pointers. Every method pins its managed arguments with fixed, adds a uint count for a span,
 * and calls the interface's pointer-taking method of the same name. It returns that method's
 * HRESULT unchanged, except for the DPI query, which returns nothing. No state is shared and no
 * call order is needed. Pointers the caller already has, such as output slots, geometries, bitmaps
 * and surfaces, are forwarded without change.
 */
namespace Windows.Win32;

    /// <summary>
    /// Declaring the class static makes these methods extensions on ID2D1Factory.Interface. An
    /// instance method with pointer parameters still wins when the caller passes pointers, so these
    /// run only for by-reference and span arguments.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal static class Graphics_Direct2D_ID2D1Factory_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory.GetDesktopDpi(float*, float*)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe void GetDesktopDpi(this Windows.Win32.Graphics.Direct2D.ID2D1Factory.Interface @this, out float dpiX, out float dpiY)
        {
            // The out floats are pinned and their addresses go to the callee, which writes the DPI
            // into the caller's variables. Taking the addresses satisfies C#'s rule that out
            // parameters be assigned.
            fixed (float* pdpiY = &dpiY)
            fixed (float* pdpiX = &dpiX)
            {
                // The pins last until the block closes, so the native writes land before the
                // variables can move.
                @this.GetDesktopDpi(pdpiX, pdpiY);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory.CreateRectangleGeometry(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Graphics.Direct2D.ID2D1RectangleGeometry**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateRectangleGeometry(this Windows.Win32.Graphics.Direct2D.ID2D1Factory.Interface @this, in Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F rectangle, Windows.Win32.Graphics.Direct2D.ID2D1RectangleGeometry** rectangleGeometry)
        {
            // The rectangle is pinned through its in reference for the duration of the call only.
            fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* prectangle = &rectangle)
            {
                // The output slot is the caller's, and the HRESULT is returned without any check
                // here.
                return @this.CreateRectangleGeometry(prectangle, rectangleGeometry);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory.CreateRoundedRectangleGeometry(Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT*, Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateRoundedRectangleGeometry(this Windows.Win32.Graphics.Direct2D.ID2D1Factory.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT roundedRectangle, Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry** roundedRectangleGeometry)
        {
            // Follows the same pin, call and return sequence as the plain rectangle overload.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT* proundedRectangle = &roundedRectangle)
            {
                // The rounded rectangle's pointer is valid only inside this block, which spans the
                // whole native call.
                return @this.CreateRoundedRectangleGeometry(proundedRectangle, roundedRectangleGeometry);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory.CreateEllipseGeometry(Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE*, Windows.Win32.Graphics.Direct2D.ID2D1EllipseGeometry**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateEllipseGeometry(this Windows.Win32.Graphics.Direct2D.ID2D1Factory.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE ellipse, Windows.Win32.Graphics.Direct2D.ID2D1EllipseGeometry** ellipseGeometry)
        {
            // The ellipse struct is pinned; nothing else here is managed data.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE* pellipse = &ellipse)
            {
                // The HRESULT is returned to the caller unchanged.
                return @this.CreateEllipseGeometry(pellipse, ellipseGeometry);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory.CreateTransformedGeometry(Windows.Win32.Graphics.Direct2D.ID2D1Geometry*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, Windows.Win32.Graphics.Direct2D.ID2D1TransformedGeometry**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateTransformedGeometry(this Windows.Win32.Graphics.Direct2D.ID2D1Factory.Interface @this, Windows.Win32.Graphics.Direct2D.ID2D1Geometry* sourceGeometry, in Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform, Windows.Win32.Graphics.Direct2D.ID2D1TransformedGeometry** transformedGeometry)
        {
            // sourceGeometry is already native, so only the transform matrix is pinned.
            fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* ptransform = &transform)
            {
                // The geometry pointer and the pinned matrix go to the callee in that order,
                // followed by the output slot.
                return @this.CreateTransformedGeometry(sourceGeometry, ptransform, transformedGeometry);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory.CreateStrokeStyle(Windows.Win32.Graphics.Direct2D.D2D1_STROKE_STYLE_PROPERTIES*, float*, uint, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateStrokeStyle(this Windows.Win32.Graphics.Direct2D.ID2D1Factory.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_STROKE_STYLE_PROPERTIES strokeStyleProperties, global::System.ReadOnlySpan<float> dashes, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle** strokeStyle)
        {
            // An empty dashes span pins to a null pointer and sends the count 0. A span of 6
            // floats sends a pointer to the first float and 6.
            fixed (float* _dashes = &dashes.GetPinnableReference())
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_STROKE_STYLE_PROPERTIES* pstrokeStyleProperties = &strokeStyleProperties)
            {
                // The length cast to uint is exact because span lengths are never negative.
                return @this.CreateStrokeStyle(pstrokeStyleProperties, _dashes, (uint)dashes.Length, strokeStyle);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory.CreateWicBitmapRenderTarget(Windows.Win32.Graphics.Imaging.IWICBitmap*, Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES*, Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateWicBitmapRenderTarget(this Windows.Win32.Graphics.Direct2D.ID2D1Factory.Interface @this, Windows.Win32.Graphics.Imaging.IWICBitmap* target, in Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties, Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget** renderTarget)
        {
            // Only the properties struct is pinned; the WIC bitmap pointer passes through.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* prenderTargetProperties = &renderTargetProperties)
            {
                // The HRESULT comes back as is, with no check made here.
                return @this.CreateWicBitmapRenderTarget(target, prenderTargetProperties, renderTarget);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory.CreateHwndRenderTarget(Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES*, Windows.Win32.Graphics.Direct2D.D2D1_HWND_RENDER_TARGET_PROPERTIES*, Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateHwndRenderTarget(this Windows.Win32.Graphics.Direct2D.ID2D1Factory.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties, in Windows.Win32.Graphics.Direct2D.D2D1_HWND_RENDER_TARGET_PROPERTIES hwndRenderTargetProperties, Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget** hwndRenderTarget)
        {
            // Both property structs are pinned in nested fixed statements. Their nesting order is
            // irrelevant to the call, because both stay pinned until the block ends.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_HWND_RENDER_TARGET_PROPERTIES* phwndRenderTargetProperties = &hwndRenderTargetProperties)
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* prenderTargetProperties = &renderTargetProperties)
            {
                // The render-target properties go first and the window properties second, matching
                // the interface's parameter order.
                return @this.CreateHwndRenderTarget(prenderTargetProperties, phwndRenderTargetProperties, hwndRenderTarget);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory.CreateDxgiSurfaceRenderTarget(Windows.Win32.Graphics.Dxgi.IDXGISurface*, Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES*, Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateDxgiSurfaceRenderTarget(this Windows.Win32.Graphics.Direct2D.ID2D1Factory.Interface @this, Windows.Win32.Graphics.Dxgi.IDXGISurface* dxgiSurface, in Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties, Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget** renderTarget)
        {
            // The DXGI surface is forwarded unchanged; only the properties struct needs pinning.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* prenderTargetProperties = &renderTargetProperties)
            {
                // The HRESULT is returned unchanged.
                return @this.CreateDxgiSurfaceRenderTarget(dxgiSurface, prenderTargetProperties, renderTarget);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory.CreateDCRenderTarget(Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES*, Windows.Win32.Graphics.Direct2D.ID2D1DCRenderTarget**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateDCRenderTarget(this Windows.Win32.Graphics.Direct2D.ID2D1Factory.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties, Windows.Win32.Graphics.Direct2D.ID2D1DCRenderTarget** dcRenderTarget)
        {
            // One pinned struct and one output slot; the rest is plain forwarding.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* prenderTargetProperties = &renderTargetProperties)
            {
                // The HRESULT is returned without a check.
                return @this.CreateDCRenderTarget(prenderTargetProperties, dcRenderTarget);
            }
        }
}
