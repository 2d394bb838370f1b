/*
 * Lets managed code serve as a Direct2D device context for native callers, and gives managed
 * callers overloads that take no pointers. Each static entry point receives the native this
 * pointer and asks ComHelpers.UnwrapCCW for the managed Interface object behind it. It then
 * forwards every argument to that object unchanged. Entry points returning HRESULT report unwrap
 * failures and thrown exceptions as that HRESULT. Those returning void, BOOL or an enum have no
 * way to signal failure, so they end the process instead. The internal instance overloads pin in,
 * out or span arguments with fixed and pass the pointers on to the pointer-taking overloads of the
 * same name.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32.Graphics.Direct2D
{
    internal partial struct ID2D1DeviceContext4 : IVTable<ID2D1DeviceContext4, ID2D1DeviceContext4.VirtualTable>, IVTable, IComIID
    {
        /// <summary>
        /// Stdcall matches the COM calling convention of native callers. UnmanagedCallersOnly
        /// forbids ordinary managed calls, so this method is reached only through its address as a
        /// function pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe HRESULT CreateColorContextFromWicColorContext(ID2D1DeviceContext4* pThis, IWICColorContext* wicColorContext, ID2D1ColorContext** colorContext)
        {
            // The try covers both the unwrap and the forwarded call, so no managed exception can
            // cross back into native code, which has no way to handle it.
            try
            {
                // pThis is the pointer the native caller called through. UnwrapCCW returns the
                // managed implementation through pThisInterface, plus an HRESULT saying whether it
                // could find one.
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                // When the unwrap fails, pThisInterface must not be used, so the failure code goes
                // straight back to the caller before any work is done.
                if (hr.Failed)
                {
                    return hr;
                }

                // The implementation's own HRESULT is returned as is; colorContext holds whatever
                // the implementation stored there.
                return pThisInterface.CreateColorContextFromWicColorContext(wicColorContext, colorContext);
            }
            catch (Exception e)
            {
                // Exception.HResult is an int code; casting it to HRESULT turns any thrown
                // exception into a failure result the native caller can test.
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// bitmapProperties is marked Optional, so a native caller may pass null; it is forwarded
        /// without a check, and the implementation must accept null.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe HRESULT CreateBitmapFromDxgiSurface(ID2D1DeviceContext4* pThis, IDXGISurface* surface, [Optional] D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                if (hr.Failed)
                {
                    return hr;
                }

                // surface, bitmapProperties and the bitmap out-pointer reach the implementation
                // exactly as the caller passed them.
                return pThisInterface.CreateBitmapFromDxgiSurface(surface, bitmapProperties, bitmap);
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// The GUID comes by in to avoid a copy. fixed pins it, so a GUID stored in a field of a
        /// heap object cannot be moved by the garbage collector while native code reads through the
        /// pointer.
        /// </summary>
        internal unsafe void CreateEffect(in Guid effectId, ID2D1Effect** effect)
        {
            fixed (Guid* effectIdLocal = &effectId)
            {
                // With no pThis argument, this resolves to the Guid* instance overload, not to the
                // static entry point below.
                this.CreateEffect(effectIdLocal, effect);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe HRESULT CreateEffect(ID2D1DeviceContext4* pThis, Guid* effectId, ID2D1Effect** effect)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                if (hr.Failed)
                {
                    return hr;
                }

                // Neither pointer is dereferenced here, so a null effectId or effect reaches the
                // implementation untouched.
                return pThisInterface.CreateEffect(effectId, effect);
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// The span supplies both pointer and count. Three stops give a pointer to the first stop
        /// and a count of 3. An empty span gives a null pointer and a count of 0.
        /// </summary>
        internal unsafe void CreateGradientStopCollection(ReadOnlySpan<D2D1_GRADIENT_STOP> straightAlphaGradientStops, D2D1_COLOR_SPACE preInterpolationSpace, D2D1_COLOR_SPACE postInterpolationSpace, D2D1_BUFFER_PRECISION bufferPrecision, D2D1_EXTEND_MODE extendMode, D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, ID2D1GradientStopCollection1** gradientStopCollection1)
        {
            // GetPinnableReference on an empty span returns a null reference, so fixed produces a
            // null pointer instead of throwing.
            fixed (D2D1_GRADIENT_STOP* straightAlphaGradientStopsLocal = &straightAlphaGradientStops.GetPinnableReference())
            {
                // Span length is an int that is never negative, so the uint cast keeps its value:
                // a length of 3 becomes 3u.
                this.CreateGradientStopCollection(straightAlphaGradientStopsLocal, (uint)straightAlphaGradientStops.Length, preInterpolationSpace, postInterpolationSpace, bufferPrecision, extendMode, colorInterpolationMode, gradientStopCollection1);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe HRESULT CreateGradientStopCollection(ID2D1DeviceContext4* pThis, D2D1_GRADIENT_STOP* straightAlphaGradientStops, uint straightAlphaGradientStopsCount, D2D1_COLOR_SPACE preInterpolationSpace, D2D1_COLOR_SPACE postInterpolationSpace, D2D1_BUFFER_PRECISION bufferPrecision, D2D1_EXTEND_MODE extendMode, D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, ID2D1GradientStopCollection1** gradientStopCollection1)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                if (hr.Failed)
                {
                    return hr;
                }

                // The pointer and count travel as a pair. The implementation may read exactly
                // straightAlphaGradientStopsCount stops, so a native caller's count must match the
                // memory behind the pointer.
                return pThisInterface.CreateGradientStopCollection(straightAlphaGradientStops, straightAlphaGradientStopsCount, preInterpolationSpace, postInterpolationSpace, bufferPrecision, extendMode, colorInterpolationMode, gradientStopCollection1);
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// image and brushProperties are Optional and may be null, while imageBrushProperties has
        /// no such mark; none of the three is checked before forwarding.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe HRESULT CreateImageBrush(ID2D1DeviceContext4* pThis, [Optional] ID2D1Image* image, D2D1_IMAGE_BRUSH_PROPERTIES* imageBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1ImageBrush** imageBrush)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                if (hr.Failed)
                {
                    return hr;
                }

                return pThisInterface.CreateImageBrush(image, imageBrushProperties, brushProperties, imageBrush);
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// All three inputs are marked Optional, so a native caller may pass null for any of them;
        /// only the bitmapBrush out-pointer carries the result.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe HRESULT CreateBitmapBrush(ID2D1DeviceContext4* pThis, [Optional] ID2D1Bitmap* bitmap, [Optional] D2D1_BITMAP_BRUSH_PROPERTIES1* bitmapBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush1** bitmapBrush)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                if (hr.Failed)
                {
                    return hr;
                }

                return pThisInterface.CreateBitmapBrush(bitmap, bitmapBrushProperties, brushProperties, bitmapBrush);
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// The only argument besides pThis is the out-pointer that receives the new command list
        /// from the implementation.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe HRESULT CreateCommandList(ID2D1DeviceContext4* pThis, ID2D1CommandList** commandList)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                if (hr.Failed)
                {
                    return hr;
                }

                return pThisInterface.CreateCommandList(commandList);
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// BOOL, not HRESULT, is returned, so a failed unwrap has no code to hand back.
        /// ThrowOnFailure turns it into an exception, which the catch below handles.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe BOOL IsDxgiFormatSupported(ID2D1DeviceContext4* pThis, DXGI_FORMAT format)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                hr.ThrowOnFailure();

                return pThisInterface.IsDxgiFormatSupported(format);
            }
            catch (Exception e)
            {
                // With no HRESULT to return, any failure ends the process at once with this
                // message and the exception, rather than returning an invented BOOL.
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                // FailFast does not return, but C# still requires this path to end in a return or
                // throw, and the rethrow satisfies that.
                throw;
            }
        }

        /// <summary>
        /// Failure ends the process, so a false result from this method always means the
        /// implementation answered no, never that the call failed.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe BOOL IsBufferPrecisionSupported(ID2D1DeviceContext4* pThis, D2D1_BUFFER_PRECISION bufferPrecision)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                hr.ThrowOnFailure();

                return pThisInterface.IsBufferPrecisionSupported(bufferPrecision);
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Under C# rules, taking the address of the out parameter counts as assigning it. If the
        /// native side writes nothing, the caller keeps whatever its storage already held.
        /// </summary>
        internal unsafe void GetImageLocalBounds(ID2D1Image* image, out D2D_RECT_F localBounds)
        {
            fixed (D2D_RECT_F* localBoundsLocal = &localBounds)
            {
                // The pointer is valid only inside the fixed block; anything that keeps it past
                // this call would point at unpinned storage.
                this.GetImageLocalBounds(image, localBoundsLocal);
            }
        }

        /// <summary>
        /// HRESULT-returning entry point: the unwrap result and thrown exceptions both come back as
        /// codes, so the process keeps running on failure.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe HRESULT GetImageLocalBounds(ID2D1DeviceContext4* pThis, ID2D1Image* image, D2D_RECT_F* localBounds)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                if (hr.Failed)
                {
                    return hr;
                }

                // image and the localBounds pointer are forwarded unchanged; the implementation
                // writes the rectangle through localBounds.
                return pThisInterface.GetImageLocalBounds(image, localBounds);
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Same pinning as GetImageLocalBounds; only the bounds the implementation computes differ.
        /// </summary>
        internal unsafe void GetImageWorldBounds(ID2D1Image* image, out D2D_RECT_F worldBounds)
        {
            fixed (D2D_RECT_F* worldBoundsLocal = &worldBounds)
            {
                this.GetImageWorldBounds(image, worldBoundsLocal);
            }
        }

        /// <summary>
        /// Unwrap failures and exceptions are reported as HRESULTs, so a native caller must check
        /// the result before trusting worldBounds.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe HRESULT GetImageWorldBounds(ID2D1DeviceContext4* pThis, ID2D1Image* image, D2D_RECT_F* worldBounds)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                if (hr.Failed)
                {
                    return hr;
                }

                return pThisInterface.GetImageWorldBounds(image, worldBounds);
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// The output rectangle and the input glyph run are both pinned. The inner block sits
        /// inside the outer one, so both pointers stay valid for the whole call.
        /// </summary>
        internal unsafe void GetGlyphRunWorldBounds(D2D_POINT_2F baselineOrigin, in DWRITE_GLYPH_RUN glyphRun, DWRITE_MEASURING_MODE measuringMode, out D2D_RECT_F bounds)
        {
            fixed (D2D_RECT_F* boundsLocal = &bounds)
            {
                fixed (DWRITE_GLYPH_RUN* glyphRunLocal = &glyphRun)
                {
                    // baselineOrigin and measuringMode are passed by value; only the two struct
                    // arguments go by pointer.
                    this.GetGlyphRunWorldBounds(baselineOrigin, glyphRunLocal, measuringMode, boundsLocal);
                }
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe HRESULT GetGlyphRunWorldBounds(ID2D1DeviceContext4* pThis, D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, DWRITE_MEASURING_MODE measuringMode, D2D_RECT_F* bounds)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                if (hr.Failed)
                {
                    return hr;
                }

                // glyphRun is forwarded as a raw pointer, so the implementation reads the caller's
                // struct in place.
                return pThisInterface.GetGlyphRunWorldBounds(baselineOrigin, glyphRun, measuringMode, bounds);
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// void return: there is no channel for an error, so unwrap failures and exceptions take
        /// the fail-fast path.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe void GetDevice(ID2D1DeviceContext4* pThis, ID2D1Device** device)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                hr.ThrowOnFailure();

                // The implementation writes the device through the device pointer; this method
                // adds no logic of its own.
                pThisInterface.GetDevice(device);
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// image is marked Optional, so a null target is forwarded unchanged to the implementation.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe void SetTarget(ID2D1DeviceContext4* pThis, [Optional] ID2D1Image* image)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                hr.ThrowOnFailure();

                pThisInterface.SetTarget(image);
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Like GetDevice, a getter with no return value, so any failure ends the process rather
        /// than leaving image unset silently.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe void GetTarget(ID2D1DeviceContext4* pThis, ID2D1Image** image)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                hr.ThrowOnFailure();

                pThisInterface.GetTarget(image);
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Pins the caller's struct so the pointer overload can read it in place. The pin is
        /// released when the block exits.
        /// </summary>
        internal unsafe void SetRenderingControls(in D2D1_RENDERING_CONTROLS renderingControls)
        {
            fixed (D2D1_RENDERING_CONTROLS* renderingControlsLocal = &renderingControls)
            {
                this.SetRenderingControls(renderingControlsLocal);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe void SetRenderingControls(ID2D1DeviceContext4* pThis, D2D1_RENDERING_CONTROLS* renderingControls)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                hr.ThrowOnFailure();

                // renderingControls is forwarded as the same pointer the native caller supplied.
                pThisInterface.SetRenderingControls(renderingControls);
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// The controls are written straight into the caller's variable through the pinned address,
        /// with no temporary copy.
        /// </summary>
        internal unsafe void GetRenderingControls(out D2D1_RENDERING_CONTROLS renderingControls)
        {
            fixed (D2D1_RENDERING_CONTROLS* renderingControlsLocal = &renderingControls)
            {
                this.GetRenderingControls(renderingControlsLocal);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe void GetRenderingControls(ID2D1DeviceContext4* pThis, D2D1_RENDERING_CONTROLS* renderingControls)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                hr.ThrowOnFailure();

                // The implementation fills the struct behind renderingControls; failure here is
                // fatal, not reported.
                pThisInterface.GetRenderingControls(renderingControls);
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// The enum value is passed by value, and no range check is done on it here.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe void SetPrimitiveBlend(ID2D1DeviceContext4* pThis, D2D1_PRIMITIVE_BLEND primitiveBlend)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                hr.ThrowOnFailure();

                pThisInterface.SetPrimitiveBlend(primitiveBlend);
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// The enum itself is the return value, so failure cannot be expressed as a value. The
        /// process ends instead, so every blend returned comes from the implementation.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe D2D1_PRIMITIVE_BLEND GetPrimitiveBlend(ID2D1DeviceContext4* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                hr.ThrowOnFailure();

                return pThisInterface.GetPrimitiveBlend();
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Setters with no return value share the fail-fast handling of the getters.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe void SetUnitMode(ID2D1DeviceContext4* pThis, D2D1_UNIT_MODE unitMode)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                hr.ThrowOnFailure();

                pThisInterface.SetUnitMode(unitMode);
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// As with GetPrimitiveBlend, a returned unit mode always comes from a successful call.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe D2D1_UNIT_MODE GetUnitMode(ID2D1DeviceContext4* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                hr.ThrowOnFailure();

                return pThisInterface.GetUnitMode();
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// glyphRunDescription is Optional and may be null; glyphRun and foregroundBrush are
        /// forwarded without checks either way.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe void DrawGlyphRun(ID2D1DeviceContext4* pThis, D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, [Optional] DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescription, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                hr.ThrowOnFailure();

                pThisInterface.DrawGlyphRun(baselineOrigin, glyphRun, glyphRunDescription, foregroundBrush, measuringMode);
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// targetOffset and imageRectangle are Optional pointers. Null values pass through, and the
        /// implementation must treat them as absent.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe void DrawImage(ID2D1DeviceContext4* pThis, ID2D1Image* image, [Optional] D2D_POINT_2F* targetOffset, [Optional] D2D_RECT_F* imageRectangle, D2D1_INTERPOLATION_MODE interpolationMode, D2D1_COMPOSITE_MODE compositeMode)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                hr.ThrowOnFailure();

                pThisInterface.DrawImage(image, targetOffset, imageRectangle, interpolationMode, compositeMode);
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// targetOffset may be null per its Optional mark; the metafile pointer is forwarded as
        /// given.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe void DrawGdiMetafile(ID2D1DeviceContext4* pThis, ID2D1GdiMetafile* gdiMetafile, [Optional] D2D_POINT_2F* targetOffset)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                hr.ThrowOnFailure();

                pThisInterface.DrawGdiMetafile(gdiMetafile, targetOffset);
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Three Optional pointers and an opacity float are forwarded; no range is enforced on
        /// opacity here.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe void DrawBitmap(ID2D1DeviceContext4* pThis, ID2D1Bitmap* bitmap, [Optional] D2D_RECT_F* destinationRectangle, float opacity, D2D1_INTERPOLATION_MODE interpolationMode, [Optional] D2D_RECT_F* sourceRectangle, [Optional] D2D_MATRIX_4X4_F* perspectiveTransform)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                hr.ThrowOnFailure();

                // All six arguments reach the implementation in the order the native caller gave
                // them.
                pThisInterface.DrawBitmap(bitmap, destinationRectangle, opacity, interpolationMode, sourceRectangle, perspectiveTransform);
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// layer carries no Optional mark on this overload, but it is forwarded as given, so a null
        /// layer still reaches the pointer overload.
        /// </summary>
        internal unsafe void PushLayer(in D2D1_LAYER_PARAMETERS1 layerParameters, ID2D1Layer* layer)
        {
            fixed (D2D1_LAYER_PARAMETERS1* layerParametersLocal = &layerParameters)
            {
                this.PushLayer(layerParametersLocal, layer);
            }
        }

        /// <summary>
        /// The layer parameters arrive as a pointer to the caller's struct, and the pointer is
        /// passed on without copying.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe void PushLayer(ID2D1DeviceContext4* pThis, D2D1_LAYER_PARAMETERS1* layerParameters, [Optional] ID2D1Layer* layer)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                hr.ThrowOnFailure();

                pThisInterface.PushLayer(layerParameters, layer);
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// The rectangle is pinned for the call; effect and input are forwarded with no range check
        /// on input.
        /// </summary>
        internal unsafe void InvalidateEffectInputRectangle(ID2D1Effect* effect, uint input, in D2D_RECT_F inputRectangle)
        {
            fixed (D2D_RECT_F* inputRectangleLocal = &inputRectangle)
            {
                this.InvalidateEffectInputRectangle(effect, input, inputRectangleLocal);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe HRESULT InvalidateEffectInputRectangle(ID2D1DeviceContext4* pThis, ID2D1Effect* effect, uint input, D2D_RECT_F* inputRectangle)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                if (hr.Failed)
                {
                    return hr;
                }

                // The implementation's HRESULT flows back unchanged, so an invalid effect or input
                // is reported only by that code.
                return pThisInterface.InvalidateEffectInputRectangle(effect, input, inputRectangle);
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// The count is written through the pinned out variable. It is not set if the call fails,
        /// and the HRESULT of that call is discarded here, so there is no result to check.
        /// </summary>
        internal unsafe void GetEffectInvalidRectangleCount(ID2D1Effect* effect, out uint rectangleCount)
        {
            // Pins the caller's uint so the count lands directly in rectangleCount.
            fixed (uint* rectangleCountLocal = &rectangleCount)
            {
                this.GetEffectInvalidRectangleCount(effect, rectangleCountLocal);
            }
        }

        /// <summary>
        /// Last HRESULT entry point in this slice. Like the others, it turns unwrap failures and
        /// exceptions into result codes.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe HRESULT GetEffectInvalidRectangleCount(ID2D1DeviceContext4* pThis, ID2D1Effect* effect, uint* rectangleCount)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, Interface>(pThis, out var pThisInterface);
                if (hr.Failed)
                {
                    return hr;
                }

                // The implementation writes the count through rectangleCount, which points at the
                // caller's pinned variable when reached through the overload above.
                return pThisInterface.GetEffectInvalidRectangleCount(effect, rectangleCount);
            }
            catch (Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }
    }
}
