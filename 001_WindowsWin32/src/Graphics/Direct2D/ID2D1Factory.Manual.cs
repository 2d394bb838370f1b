/*
 * Bridges Direct2D factory calls between managed and native code in both directions. The internal
 * instance helpers take `in`/`out` references or a span, pin them with `fixed`, and forward raw
 * pointers to pointer-taking overloads of the same name. The private static methods marked
 * UnmanagedCallersOnly are stdcall entry points that native code can call on a managed object.
 * Each one unwraps pThis through ComHelpers.UnwrapCCW into an ID2D1Factory.Interface
 * implementation and forwards its arguments unchanged. The HRESULT-returning entry points turn an
 * unwrap failure or a thrown exception into a returned HRESULT. The void GetDesktopDpi has no such
 * channel and ends the process instead.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Win32.Graphics.Direct2D
{
    internal partial struct ID2D1Factory
    {
        /// <summary>
        /// Interface identifier. Its constructor arguments spell the same value as the
        /// GuidAttribute on the struct, 06152247-6F50-465A-9245-118BFD3B6007, so a change to one
        /// must be made to the other.
        /// </summary>
        internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x06152247, 0x6f50, 0x465a, 0x92, 0x45, 0x11, 0x8b, 0xfd, 0x3b, 0x60, 0x07);

        /// <summary>
        /// Returns whatever the pointer overload returns. riid and ppvObject are pinned because an
        /// `in` or `out` reference may point into a movable heap object, and native code writes the
        /// requested interface pointer through ppvObject.
        /// </summary>
        internal unsafe global::Windows.Win32.Foundation.HRESULT QueryInterface(
            in global::System.Guid riid,
            out void* ppvObject)
        {
            fixed (void** ppvObject2 = &ppvObject)
            fixed (global::System.Guid* riid2 = &riid)
                return QueryInterface(riid2, ppvObject2);
        }

        /// <summary>
        /// Native code calls this entry point through a stdcall function pointer, so it must stay
        /// static, keep a pointer-only signature, and never let an exception escape.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT ReloadSystemMetrics(global::Windows.Win32.Graphics.Direct2D.ID2D1Factory* pThis)
        {
            try
            {
                // UnwrapCCW yields the managed implementation behind pThis. If it fails, its
                // HRESULT goes straight back to the native caller and the managed method is never
                // called.
                var hr = ComHelpers.UnwrapCCW<ID2D1Factory, ID2D1Factory.Interface>(pThis, out var value);
                if (hr.Failed)
                    return hr;
                // The implementation's HRESULT is passed back unchanged, success codes included.
                return value.ReloadSystemMetrics();
            }
            catch (Exception ex)
            {
                // Any managed exception is reported as its HResult, so native code sees a failure
                // code instead of an exception unwinding across the native boundary.
                return ex.HResult;
            }
        }

        /// <summary>
        /// Pins both `out` floats so the native method writes the DPI values straight into the
        /// caller's variables. There is no result code to return.
        /// </summary>
        internal unsafe void GetDesktopDpi(out float dpiX, out float dpiY)
        {
            fixed (float* dpiY2 = &dpiY)
            fixed (float* dpiX2 = &dpiX)
                this.GetDesktopDpi(dpiX2, dpiY2);
        }

        /// <summary>
        /// This is the one entry point here with a void signature, so it cannot hand a failure code
        /// back to its native caller.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
        private static unsafe void GetDesktopDpi(global::Windows.Win32.Graphics.Direct2D.ID2D1Factory* pThis, float* dpiX, float* dpiY)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1Factory, ID2D1Factory.Interface>(pThis, out var value);
                // Because there is no HRESULT to return, an unwrap failure is thrown instead, and
                // the catch below handles it.
                hr.ThrowOnFailure();
                value.GetDesktopDpi(dpiX, dpiY);
            }
            catch (Exception ex)
            {
                // With no way to report failure, the process is terminated with the exception
                // attached rather than returning to native code as if dpiX and dpiY had been
                // filled.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Only the rectangle is pinned. rectangleGeometry is already a pointer to the caller's
        /// slot that receives the new geometry.
        /// </summary>
        internal unsafe void CreateRectangleGeometry(
            in global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F rectangle,
            global::Windows.Win32.Graphics.Direct2D.ID2D1RectangleGeometry** rectangleGeometry)
        {
            fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rectangle2 = &rectangle)
                this.CreateRectangleGeometry(rectangle2, rectangleGeometry);
        }

        /// <summary>
        /// Follows the same unwrap-then-forward pattern as ReloadSystemMetrics. The rectangle
        /// pointer and the output slot reach the implementation untouched.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT CreateRectangleGeometry(
            global::Windows.Win32.Graphics.Direct2D.ID2D1Factory* pThis,
            global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rectangle,
            global::Windows.Win32.Graphics.Direct2D.ID2D1RectangleGeometry** rectangleGeometry)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1Factory, ID2D1Factory.Interface>(pThis, out var value);
                if (hr.Failed)
                    return hr;
                return value.CreateRectangleGeometry(rectangle, rectangleGeometry);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        /// <summary>
        /// Pins the rounded rectangle for the duration of the call. The output slot is already a
        /// pointer and passes through unchanged.
        /// </summary>
        internal unsafe void CreateRoundedRectangleGeometry(
            in D2D1_ROUNDED_RECT roundedRectangle,
            global::Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry** roundedRectangleGeometry)
        {
            fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT* roundedRectangle2 = &roundedRectangle)
                this.CreateRoundedRectangleGeometry(roundedRectangle2, roundedRectangleGeometry);
        }

        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT CreateRoundedRectangleGeometry(
            global::Windows.Win32.Graphics.Direct2D.ID2D1Factory* pThis,
            global::Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT* roundedRectangle,
            global::Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry** roundedRectangleGeometry)
        {
            try
            {
                // Unwrap failure and exceptions are handled as in the other HRESULT entry points,
                // so an unusable pThis never reaches the implementation.
                var hr = ComHelpers.UnwrapCCW<ID2D1Factory, ID2D1Factory.Interface>(pThis, out var value);
                if (hr.Failed)
                    return hr;
                return value.CreateRoundedRectangleGeometry(roundedRectangle, roundedRectangleGeometry);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        /// <summary>
        /// Pins the ellipse and forwards it with the caller's output slot.
        /// </summary>
        internal unsafe void CreateEllipseGeometry(
            in global::Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE ellipse,
            global::Windows.Win32.Graphics.Direct2D.ID2D1EllipseGeometry** ellipseGeometry)
        {
            fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE* ellipse2 = &ellipse)
                this.CreateEllipseGeometry(ellipse2, ellipseGeometry);
        }

        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT CreateEllipseGeometry(
            global::Windows.Win32.Graphics.Direct2D.ID2D1Factory* pThis,
            global::Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE* ellipse,
            global::Windows.Win32.Graphics.Direct2D.ID2D1EllipseGeometry** ellipseGeometry)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1Factory, ID2D1Factory.Interface>(pThis, out var value);
                if (hr.Failed)
                    return hr;
                return value.CreateEllipseGeometry(ellipse, ellipseGeometry);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        /// <summary>
        /// geometries and geometriesCount travel together unchanged. For example, three geometries
        /// arrive as a pointer to the first of three ID2D1Geometry* entries and a count of 3, and
        /// the implementation receives exactly that pair.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT CreateGeometryGroup(
            global::Windows.Win32.Graphics.Direct2D.ID2D1Factory* pThis,
            global::Windows.Win32.Graphics.Direct2D.Common.D2D1_FILL_MODE fillMode,
            global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry** geometries,
            uint geometriesCount,
            global::Windows.Win32.Graphics.Direct2D.ID2D1GeometryGroup** geometryGroup)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1Factory, ID2D1Factory.Interface>(pThis, out var value);
                if (hr.Failed)
                    return hr;
                return value.CreateGeometryGroup(fillMode, geometries, geometriesCount, geometryGroup);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        /// <summary>
        /// sourceGeometry is already a pointer and is passed as is. Only the by-reference transform
        /// needs pinning.
        /// </summary>
        internal unsafe void CreateTransformedGeometry(
            Windows.Win32.Graphics.Direct2D.ID2D1Geometry* sourceGeometry,
            in Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform,
            global::Windows.Win32.Graphics.Direct2D.ID2D1TransformedGeometry** transformedGeometry)
        {
            fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform2 = &transform)
                this.CreateTransformedGeometry(sourceGeometry, transform2, transformedGeometry);
        }

        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT CreateTransformedGeometry(
            global::Windows.Win32.Graphics.Direct2D.ID2D1Factory* pThis,
            global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry* sourceGeometry,
            global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform,
            global::Windows.Win32.Graphics.Direct2D.ID2D1TransformedGeometry** transformedGeometry)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1Factory, ID2D1Factory.Interface>(pThis, out var value);
                if (hr.Failed)
                    return hr;
                return value.CreateTransformedGeometry(sourceGeometry, transform, transformedGeometry);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        /// <summary>
        /// Only the output slot for the new path geometry arrives, so there is nothing to pin or
        /// translate before forwarding.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT CreatePathGeometry(
            global::Windows.Win32.Graphics.Direct2D.ID2D1Factory* pThis,
            global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry** pathGeometry)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1Factory, ID2D1Factory.Interface>(pThis, out var value);
                if (hr.Failed)
                    return hr;
                return value.CreatePathGeometry(pathGeometry);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        /// <summary>
        /// Lets callers pass dashes as a span instead of a pointer and count. The count is taken
        /// from the span length, so the two cannot disagree.
        /// </summary>
        internal unsafe void CreateStrokeStyle(
            in D2D1_STROKE_STYLE_PROPERTIES strokeStyleProperties,
            ReadOnlySpan<float> dashes,
            ID2D1StrokeStyle** strokeStyle)
        {
            // For an empty span, GetPinnableReference returns a null reference, so pDashes becomes
            // null with a count of 0, which fits the optional dashes parameter. For dashes {4f,
            // 2f}, pDashes points at 4f and the count is 2.
            fixed (float* pDashes = &dashes.GetPinnableReference())
            fixed (D2D1_STROKE_STYLE_PROPERTIES* pStrokeStyleProperties = &strokeStyleProperties)
                this.CreateStrokeStyle(pStrokeStyleProperties, pDashes, (uint)dashes.Length, strokeStyle);
        }

        /// <summary>
        /// dashes is optional and may be null, in which case dashesCount is expected to be 0. Both
        /// are forwarded as received.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT CreateStrokeStyle(
            global::Windows.Win32.Graphics.Direct2D.ID2D1Factory* pThis,
            global::Windows.Win32.Graphics.Direct2D.D2D1_STROKE_STYLE_PROPERTIES* strokeStyleProperties,
            [Optional] float* dashes,
            uint dashesCount,
            global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle** strokeStyle)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1Factory, ID2D1Factory.Interface>(pThis, out var value);
                if (hr.Failed)
                    return hr;
                return value.CreateStrokeStyle(strokeStyleProperties, dashes, dashesCount, strokeStyle);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        /// <summary>
        /// Both the drawing state description and the text rendering parameters may arrive as null.
        /// They are passed through for the implementation to handle.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT CreateDrawingStateBlock(
            global::Windows.Win32.Graphics.Direct2D.ID2D1Factory* pThis,
            [Optional] global::Windows.Win32.Graphics.Direct2D.D2D1_DRAWING_STATE_DESCRIPTION* drawingStateDescription,
            [Optional] global::Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams* textRenderingParams,
            global::Windows.Win32.Graphics.Direct2D.ID2D1DrawingStateBlock** drawingStateBlock)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1Factory, ID2D1Factory.Interface>(pThis, out var value);
                if (hr.Failed)
                    return hr;
                return value.CreateDrawingStateBlock(drawingStateDescription, textRenderingParams, drawingStateBlock);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        /// <summary>
        /// The WIC bitmap is already an interface pointer. Only the render target properties need
        /// pinning.
        /// </summary>
        internal unsafe void CreateWicBitmapRenderTarget(
            global::Windows.Win32.Graphics.Imaging.IWICBitmap* target,
            in D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties,
            global::Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget** renderTarget)
        {
            fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties2 = &renderTargetProperties)
                this.CreateWicBitmapRenderTarget(target, renderTargetProperties2, renderTarget);
        }

        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT CreateWicBitmapRenderTarget(
            global::Windows.Win32.Graphics.Direct2D.ID2D1Factory* pThis,
            Windows.Win32.Graphics.Imaging.IWICBitmap* target,
            global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties,
            global::Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget** renderTarget)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1Factory, ID2D1Factory.Interface>(pThis, out var value);
                if (hr.Failed)
                    return hr;
                // The target bitmap, properties and output slot go to the implementation in native
                // order.
                return value.CreateWicBitmapRenderTarget(target, renderTargetProperties, renderTarget);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        /// <summary>
        /// Pin order does not matter, but the arguments must stay in native order: render target
        /// properties first, then hwnd properties. Swapping them does not compile, because the two
        /// pointers have different struct types. The result code is discarded.
        /// </summary>
        internal unsafe void CreateHwndRenderTarget(
            in D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties,
            in D2D1_HWND_RENDER_TARGET_PROPERTIES hwndRenderTargetProperties,
            global::Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget** hwndRenderTarget)
        {
            fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_HWND_RENDER_TARGET_PROPERTIES* hwndRenderTargetProperties2 = &hwndRenderTargetProperties)
            fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties2 = &renderTargetProperties)
                this.CreateHwndRenderTarget(renderTargetProperties2, hwndRenderTargetProperties2, hwndRenderTarget);
        }

        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT CreateHwndRenderTarget(
            global::Windows.Win32.Graphics.Direct2D.ID2D1Factory* pThis,
            global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties,
            global::Windows.Win32.Graphics.Direct2D.D2D1_HWND_RENDER_TARGET_PROPERTIES* hwndRenderTargetProperties,
            global::Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget** hwndRenderTarget)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1Factory, ID2D1Factory.Interface>(pThis, out var value);
                if (hr.Failed)
                    return hr;
                // Argument order matches the native slot: render target properties, then hwnd
                // properties, then the output slot.
                return value.CreateHwndRenderTarget(renderTargetProperties, hwndRenderTargetProperties, hwndRenderTarget);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        /// <summary>
        /// The DXGI surface pointer passes through as is, and only the properties struct is pinned.
        /// </summary>
        internal unsafe void CreateDxgiSurfaceRenderTarget(
            global::Windows.Win32.Graphics.Dxgi.IDXGISurface* dxgiSurface,
            in D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties,
            global::Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget** renderTarget)
        {
            fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties2 = &renderTargetProperties)
                this.CreateDxgiSurfaceRenderTarget(dxgiSurface, renderTargetProperties2, renderTarget);
        }

        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT CreateDxgiSurfaceRenderTarget(
            global::Windows.Win32.Graphics.Direct2D.ID2D1Factory* pThis,
            global::Windows.Win32.Graphics.Dxgi.IDXGISurface* dxgiSurface,
            global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties,
            global::Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget** renderTarget)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1Factory, ID2D1Factory.Interface>(pThis, out var value);
                if (hr.Failed)
                    return hr;
                return value.CreateDxgiSurfaceRenderTarget(dxgiSurface, renderTargetProperties, renderTarget);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        /// <summary>
        /// Pins the render target properties and forwards them with the output slot for the DC
        /// render target.
        /// </summary>
        internal unsafe void CreateDCRenderTarget(
            in D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties,
            global::Windows.Win32.Graphics.Direct2D.ID2D1DCRenderTarget** dcRenderTarget)
        {
            fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties2 = &renderTargetProperties)
                this.CreateDCRenderTarget(renderTargetProperties2, dcRenderTarget);
        }

        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
        private static unsafe global::Windows.Win32.Foundation.HRESULT CreateDCRenderTarget(
            global::Windows.Win32.Graphics.Direct2D.ID2D1Factory* pThis,
            global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties,
            global::Windows.Win32.Graphics.Direct2D.ID2D1DCRenderTarget** dcRenderTarget)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1Factory, ID2D1Factory.Interface>(pThis, out var value);
                if (hr.Failed)
                    return hr;
                // As in every HRESULT entry point here, the implementation's code, or an
                // exception's HResult, is what native code receives.
                return value.CreateDCRenderTarget(renderTargetProperties, dcRenderTarget);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }
    }
}
