/*
 * Wraps a Direct2D bitmap render target in a struct whose only field is the vtable pointer, so a
 * pointer to this struct can stand for the native COM object. Calls travel in two directions.
 * Managed callers use the internal overloads that take in, out, span or string arguments; these
 * pin the arguments with fixed and pass raw addresses to the pointer-taking instance overloads of
 * the same name. Native callers reach the private static UnmanagedCallersOnly methods through the
 * Vtbl slots. Each of those resolves pThis to the managed object that implements Interface, then
 * forwards the call. Failures come back as an HRESULT where the slot returns one; otherwise the
 * process is ended with FailFast. Vtbl and Interface list the same methods in the same slot order,
 * and that order ties each entry point to its native slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32.Graphics.Direct2D
{
    [Guid("2CD90695-12E2-11DC-9FED-001143A055F9")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe partial struct ID2D1BitmapRenderTarget : IVTable<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Vtbl>, IVTable, IComIID
    {
        /// <summary>
        /// This is the only instance field, so native code finds the table of Stdcall function
        /// pointers described by Vtbl in the first word of the object. Adding a field before it
        /// would move the table pointer away from offset zero. Every cast between a native object
        /// pointer and ID2D1BitmapRenderTarget* would then read the wrong word.
        /// </summary>
        private void** lpVtbl;

        /// <summary>
        /// Holds the same identifier as the Guid attribute on the struct, written as its integer
        /// and byte components so no string has to be parsed at startup. Callers pass it to
        /// QueryInterface to ask an object for this interface.
        /// </summary>
        internal static readonly Guid IID_Guid = new(0x2CD90695, 0x12E2, 0x11DC, 0x9F, 0xED, 0x00, 0x11, 0x43, 0xA0, 0x55, 0xF9);

        /// <summary>
        /// Convenience form of QueryInterface. It pins riid and ppvObject so their addresses stay
        /// fixed for the native call, then runs the pointer overload. ppvObject is written only
        /// through __param1, so the out variable holds whatever the callee stored there.
        /// </summary>
        internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
        {
            // Declared outside the fixed block because the pins end at its closing brace, while
            // the result must still be returned afterwards.
            HRESULT __result;
            fixed (Guid* __param0 = &riid)
            fixed (void** __param1 = &ppvObject)
            {
                // The overload called here takes raw pointers. Passing the pinned addresses keeps
                // the garbage collector from moving riid or ppvObject while native code reads or
                // writes them.
                __result = QueryInterface(__param0, __param1);
            }
            return __result;
        }

        /// <summary>
        /// Entry point for the GetFactory slot. The slot returns void, so it has no channel for
        /// reporting an error. An unwrap failure becomes an exception through ThrowOnFailure, and
        /// the catch sends that exception, or any exception from the managed implementation, to
        /// Environment.FailFast. The process ends there instead of a managed exception unwinding
        /// into native frames.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void GetFactory(ID2D1BitmapRenderTarget* pThis, ID2D1Factory** factory)
        {
            try
            {
                // UnwrapCCW resolves the native this pointer to the managed Interface
                // implementation behind it. A failing HRESULT is thrown here, so @this is only
                // used when the unwrap succeeded.
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.GetFactory(factory);
            }
            catch (global::System.Exception e)
            {
                // FailFast records the message and exception, then terminates the process without
                // running finally blocks or finalizers. This is the only way these void-returning
                // slots react to any error.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                // FailFast does not return, so this rethrow is never reached at run time.
                throw;
            }
        }

        /// <summary>
        /// Convenience form that pins only bitmapProperties. size is passed by value, and srcData
        /// and bitmap are already raw pointers, so they pass through unchanged. In Direct2D, pitch
        /// is the byte length of one row of srcData. For example, 100 pixels of 4 bytes each give a
        /// pitch of 400.
        /// </summary>
        internal void CreateBitmap(D2D_SIZE_U size, void* srcData, uint pitch, in D2D1_BITMAP_PROPERTIES bitmapProperties, ID2D1Bitmap** bitmap)
        {
            fixed (D2D1_BITMAP_PROPERTIES* __param3 = &bitmapProperties)
            {
                CreateBitmap(size, srcData, pitch, __param3, bitmap);
            }
        }

        /// <summary>
        /// Entry point for the CreateBitmap slot. Because this slot returns an HRESULT, it can
        /// report failure in three ways. An unwrap failure is returned as is. The implementation's
        /// own result passes straight back. Any managed exception is turned into its HResult value
        /// rather than crossing into native code.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT CreateBitmap(ID2D1BitmapRenderTarget* pThis, D2D_SIZE_U size, [Optional] void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this);
                // Returning here on failure means the managed implementation is never called
                // through an unresolved object.
                if (hr.Failed) return hr;
                return @this.CreateBitmap(size, srcData, pitch, bitmapProperties, bitmap);
            }
            catch (global::System.Exception e)
            {
                // Exception.HResult carries the exception's error code. An exception created with
                // a specific HResult therefore reaches the native caller with that same code.
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Entry point for CreateBitmapFromWicBitmap. The WIC source pointer and the optional
        /// properties pointer are forwarded untouched. A null bitmapProperties reaches the
        /// implementation as null, and the wrapper adds no default.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT CreateBitmapFromWicBitmap(ID2D1BitmapRenderTarget* pThis, IWICBitmapSource* wicBitmapSource, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this);
                if (hr.Failed) return hr;
                return @this.CreateBitmapFromWicBitmap(wicBitmapSource, bitmapProperties, bitmap);
            }
            catch (global::System.Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Entry point for CreateSharedBitmap. riid names the interface that data points to, so the
        /// implementation must read riid before it knows how to treat data. Both are forwarded
        /// unchanged, along with the optional properties.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT CreateSharedBitmap(ID2D1BitmapRenderTarget* pThis, Guid* riid, void* data, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this);
                if (hr.Failed) return hr;
                return @this.CreateSharedBitmap(riid, data, bitmapProperties, bitmap);
            }
            catch (global::System.Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Entry point for CreateBitmapBrush. The bitmap and both property pointers are each
        /// optional and may be null. The wrapper checks none of them and hands every pointer to the
        /// implementation as received.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT CreateBitmapBrush(ID2D1BitmapRenderTarget* pThis, [Optional] ID2D1Bitmap* bitmap, [Optional] D2D1_BITMAP_BRUSH_PROPERTIES* bitmapBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush** bitmapBrush)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this);
                if (hr.Failed) return hr;
                return @this.CreateBitmapBrush(bitmap, bitmapBrushProperties, brushProperties, bitmapBrush);
            }
            catch (global::System.Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Entry point for CreateSolidColorBrush. color is required, while brushProperties may be
        /// null. The created brush is written through solidColorBrush by the implementation, and
        /// its HRESULT is returned unchanged.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT CreateSolidColorBrush(ID2D1BitmapRenderTarget* pThis, D2D1_COLOR_F* color, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1SolidColorBrush** solidColorBrush)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this);
                if (hr.Failed) return hr;
                return @this.CreateSolidColorBrush(color, brushProperties, solidColorBrush);
            }
            catch (global::System.Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Convenience form that takes the stops as a span and derives the count from it. For
        /// example, a span of three stops passes a pointer to the first stop and a count of 3. An
        /// empty span pins a null reference, so the native side gets a null pointer with a count of
        /// 0. The cast to uint is exact because a span length is never negative.
        /// </summary>
        internal void CreateGradientStopCollection(global::System.ReadOnlySpan<D2D1_GRADIENT_STOP> gradientStops, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection)
        {
            // GetPinnableReference lets fixed pin the span's first element. This works the same
            // whether the stops live in an array, on the stack or in native memory.
            fixed (D2D1_GRADIENT_STOP* __param0 = &gradientStops.GetPinnableReference())
            {
                CreateGradientStopCollection(__param0, (uint)gradientStops.Length, colorInterpolationGamma, extendMode, gradientStopCollection);
            }
        }

        /// <summary>
        /// Entry point for CreateGradientStopCollection. gradientStops and gradientStopsCount
        /// arrive as separate arguments and are forwarded together. The implementation must not
        /// read more than gradientStopsCount elements from the pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT CreateGradientStopCollection(ID2D1BitmapRenderTarget* pThis, D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this);
                if (hr.Failed) return hr;
                return @this.CreateGradientStopCollection(gradientStops, gradientStopsCount, colorInterpolationGamma, extendMode, gradientStopCollection);
            }
            catch (global::System.Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Entry point for CreateLinearGradientBrush. The gradient stop collection it receives is
        /// typically one produced earlier by CreateGradientStopCollection, so that call comes first
        /// in the usual sequence. The optional brushProperties pointer may be null.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT CreateLinearGradientBrush(ID2D1BitmapRenderTarget* pThis, D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES* linearGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1LinearGradientBrush** linearGradientBrush)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this);
                if (hr.Failed) return hr;
                return @this.CreateLinearGradientBrush(linearGradientBrushProperties, brushProperties, gradientStopCollection, linearGradientBrush);
            }
            catch (global::System.Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Entry point for CreateRadialGradientBrush. It follows the same pattern as the linear
        /// case: a required properties pointer, optional brush properties, and a stop collection
        /// made beforehand.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT CreateRadialGradientBrush(ID2D1BitmapRenderTarget* pThis, D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES* radialGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1RadialGradientBrush** radialGradientBrush)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this);
                if (hr.Failed) return hr;
                return @this.CreateRadialGradientBrush(radialGradientBrushProperties, brushProperties, gradientStopCollection, radialGradientBrush);
            }
            catch (global::System.Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Entry point for CreateCompatibleRenderTarget. Its result is written as another
        /// ID2D1BitmapRenderTarget, so render targets of this type can be nested. desiredSize,
        /// desiredPixelSize and desiredFormat are each optional and reach the implementation as
        /// null when omitted.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT CreateCompatibleRenderTarget(ID2D1BitmapRenderTarget* pThis, [Optional] D2D_SIZE_F* desiredSize, [Optional] D2D_SIZE_U* desiredPixelSize, [Optional] D2D1_PIXEL_FORMAT* desiredFormat, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS options, ID2D1BitmapRenderTarget** bitmapRenderTarget)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this);
                if (hr.Failed) return hr;
                return @this.CreateCompatibleRenderTarget(desiredSize, desiredPixelSize, desiredFormat, options, bitmapRenderTarget);
            }
            catch (global::System.Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Entry point for CreateLayer. The optional size pointer is forwarded as is. The resulting
        /// layer is the one later handed to PushLayer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT CreateLayer(ID2D1BitmapRenderTarget* pThis, [Optional] D2D_SIZE_F* size, ID2D1Layer** layer)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this);
                if (hr.Failed) return hr;
                return @this.CreateLayer(size, layer);
            }
            catch (global::System.Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Entry point for CreateMesh. The mesh written through the mesh pointer is what FillMesh
        /// later draws.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT CreateMesh(ID2D1BitmapRenderTarget* pThis, ID2D1Mesh** mesh)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this);
                if (hr.Failed) return hr;
                return @this.CreateMesh(mesh);
            }
            catch (global::System.Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Entry point for DrawLine. Both points arrive by value rather than by pointer, so this
        /// slot has no convenience overload that pins them. As with every void drawing slot, any
        /// failure here ends the process through FailFast.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void DrawLine(ID2D1BitmapRenderTarget* pThis, D2D_POINT_2F point0, D2D_POINT_2F point1, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
        {
            try
            {
                // ThrowOnFailure converts a failed unwrap into an exception. That exception
                // reaches the FailFast handler below, so a bad this pointer never reaches the
                // drawing call.
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.DrawLine(point0, point1, brush, strokeWidth, strokeStyle);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Convenience form that pins rect, which is passed by in reference, and forwards its
        /// address. brush and strokeStyle are raw pointers, and strokeStyle may be null.
        /// </summary>
        internal void DrawRectangle(in D2D_RECT_F rect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
        {
            fixed (D2D_RECT_F* __param0 = &rect)
            {
                DrawRectangle(__param0, brush, strokeWidth, strokeStyle);
            }
        }

        /// <summary>
        /// Entry point for DrawRectangle. The rectangle arrives as a pointer and is forwarded
        /// without being read, so the implementation is the only code that dereferences it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void DrawRectangle(ID2D1BitmapRenderTarget* pThis, D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.DrawRectangle(rect, brush, strokeWidth, strokeStyle);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Convenience form of FillRectangle. It pins the rectangle for the duration of the call
        /// and passes its address.
        /// </summary>
        internal void FillRectangle(in D2D_RECT_F rect, ID2D1Brush* brush)
        {
            fixed (D2D_RECT_F* __param0 = &rect)
            {
                FillRectangle(__param0, brush);
            }
        }

        /// <summary>
        /// Entry point for FillRectangle. This is the filled counterpart of DrawRectangle, with no
        /// stroke width or stroke style.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void FillRectangle(ID2D1BitmapRenderTarget* pThis, D2D_RECT_F* rect, ID2D1Brush* brush)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.FillRectangle(rect, brush);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Convenience form that pins the rounded rectangle structure and forwards its address
        /// together with the stroke arguments.
        /// </summary>
        internal void DrawRoundedRectangle(in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
        {
            fixed (D2D1_ROUNDED_RECT* __param0 = &roundedRect)
            {
                DrawRoundedRectangle(__param0, brush, strokeWidth, strokeStyle);
            }
        }

        /// <summary>
        /// Entry point for DrawRoundedRectangle. It uses the same unwrap-or-FailFast pattern as the
        /// other void drawing slots.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void DrawRoundedRectangle(ID2D1BitmapRenderTarget* pThis, D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.DrawRoundedRectangle(roundedRect, brush, strokeWidth, strokeStyle);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Convenience form of FillRoundedRectangle. It pins roundedRect for the duration of the
        /// native call.
        /// </summary>
        internal void FillRoundedRectangle(in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush)
        {
            fixed (D2D1_ROUNDED_RECT* __param0 = &roundedRect)
            {
                FillRoundedRectangle(__param0, brush);
            }
        }

        /// <summary>
        /// Entry point for FillRoundedRectangle. The roundedRect pointer and brush are forwarded to
        /// the implementation unchanged.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void FillRoundedRectangle(ID2D1BitmapRenderTarget* pThis, D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.FillRoundedRectangle(roundedRect, brush);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Convenience form that pins the ellipse structure, passed by in reference, and forwards
        /// its address with the stroke arguments.
        /// </summary>
        internal void DrawEllipse(in D2D1_ELLIPSE ellipse, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
        {
            fixed (D2D1_ELLIPSE* __param0 = &ellipse)
            {
                DrawEllipse(__param0, brush, strokeWidth, strokeStyle);
            }
        }

        /// <summary>
        /// Entry point for DrawEllipse. The optional strokeStyle may be null and is passed through
        /// as received.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void DrawEllipse(ID2D1BitmapRenderTarget* pThis, D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.DrawEllipse(ellipse, brush, strokeWidth, strokeStyle);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Convenience form of FillEllipse. It pins ellipse so the native side receives a stable
        /// address.
        /// </summary>
        internal void FillEllipse(in D2D1_ELLIPSE ellipse, ID2D1Brush* brush)
        {
            fixed (D2D1_ELLIPSE* __param0 = &ellipse)
            {
                FillEllipse(__param0, brush);
            }
        }

        /// <summary>
        /// Entry point for FillEllipse. It forwards the ellipse pointer and brush.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void FillEllipse(ID2D1BitmapRenderTarget* pThis, D2D1_ELLIPSE* ellipse, ID2D1Brush* brush)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.FillEllipse(ellipse, brush);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for DrawGeometry. Geometry, brush and stroke style are all native pointers,
        /// so no pinning is needed on either side. strokeStyle is the only optional one.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void DrawGeometry(ID2D1BitmapRenderTarget* pThis, ID2D1Geometry* geometry, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.DrawGeometry(geometry, brush, strokeWidth, strokeStyle);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for FillGeometry. opacityBrush is optional; when present, the implementation
        /// receives it alongside the main brush.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void FillGeometry(ID2D1BitmapRenderTarget* pThis, ID2D1Geometry* geometry, ID2D1Brush* brush, [Optional] ID2D1Brush* opacityBrush)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.FillGeometry(geometry, brush, opacityBrush);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for FillMesh. The mesh is expected to come from CreateMesh on a render
        /// target.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void FillMesh(ID2D1BitmapRenderTarget* pThis, ID2D1Mesh* mesh, ID2D1Brush* brush)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.FillMesh(mesh, brush);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for FillOpacityMask. The destination and source rectangles are both optional
        /// pointers and reach the implementation as null when omitted. content is an enumeration
        /// passed by value.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void FillOpacityMask(ID2D1BitmapRenderTarget* pThis, ID2D1Bitmap* opacityMask, ID2D1Brush* brush, D2D1_OPACITY_MASK_CONTENT content, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.FillOpacityMask(opacityMask, brush, content, destinationRectangle, sourceRectangle);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for DrawBitmap. destinationRectangle and sourceRectangle are optional
        /// pointers. opacity and interpolationMode travel by value between them in the argument
        /// order fixed by the DrawBitmapPtr slot.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void DrawBitmap(ID2D1BitmapRenderTarget* pThis, ID2D1Bitmap* bitmap, [Optional] D2D_RECT_F* destinationRectangle, float opacity, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, [Optional] D2D_RECT_F* sourceRectangle)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.DrawBitmap(bitmap, destinationRectangle, opacity, interpolationMode, sourceRectangle);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        internal void DrawText(string @string, uint stringLength, IDWriteTextFormat* textFormat, in D2D_RECT_F layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode)
        {
            fixed (D2D_RECT_F* __param3 = &layoutRect)
            fixed (char* __param0 = @string)
            {
                DrawText(__param0, stringLength, textFormat, __param3, defaultFillBrush, options, measuringMode);
            }
        }

        /// <summary>
        /// Entry point for DrawText. The text arrives as a PCWSTR together with an explicit length,
        /// so the implementation must rely on stringLength rather than scanning for a terminator.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void DrawText(ID2D1BitmapRenderTarget* pThis, PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.DrawText(@string, stringLength, textFormat, layoutRect, defaultFillBrush, options, measuringMode);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for DrawTextLayout. The layout object already carries the text and
        /// formatting, so only the origin, default brush and options accompany it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void DrawTextLayout(ID2D1BitmapRenderTarget* pThis, D2D_POINT_2F origin, IDWriteTextLayout* textLayout, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.DrawTextLayout(origin, textLayout, defaultFillBrush, options);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Convenience form that pins glyphRun, passed by in reference, and forwards its address.
        /// baselineOrigin is a small value passed by value.
        /// </summary>
        internal void DrawGlyphRun(D2D_POINT_2F baselineOrigin, in DWRITE_GLYPH_RUN glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode)
        {
            fixed (DWRITE_GLYPH_RUN* __param1 = &glyphRun)
            {
                DrawGlyphRun(baselineOrigin, __param1, foregroundBrush, measuringMode);
            }
        }

        /// <summary>
        /// Entry point for DrawGlyphRun. The glyph run pointer and brush are forwarded unchanged,
        /// along with the measuring mode.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void DrawGlyphRun(ID2D1BitmapRenderTarget* pThis, D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.DrawGlyphRun(baselineOrigin, glyphRun, foregroundBrush, measuringMode);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Convenience form of SetTransform. It pins the 3x2 matrix for the call so the native side
        /// reads a stable copy of the caller's value.
        /// </summary>
        internal void SetTransform(in D2D_MATRIX_3X2_F transform)
        {
            fixed (D2D_MATRIX_3X2_F* __param0 = &transform)
            {
                SetTransform(__param0);
            }
        }

        /// <summary>
        /// Entry point for SetTransform. The implementation receives a pointer to the matrix and
        /// should read it during the call only, because the caller's pin ends when the call
        /// returns.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void SetTransform(ID2D1BitmapRenderTarget* pThis, D2D_MATRIX_3X2_F* transform)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.SetTransform(transform);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Convenience form for an out parameter. The method never assigns transform itself; it is
        /// filled only through __param0 by the native call, so its value is exactly what that call
        /// stores.
        /// </summary>
        internal void GetTransform(out D2D_MATRIX_3X2_F transform)
        {
            fixed (D2D_MATRIX_3X2_F* __param0 = &transform)
            {
                GetTransform(__param0);
            }
        }

        /// <summary>
        /// Entry point for GetTransform. The implementation must write the current matrix through
        /// the pointer it receives, since the caller reads nothing else back.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void GetTransform(ID2D1BitmapRenderTarget* pThis, D2D_MATRIX_3X2_F* transform)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.GetTransform(transform);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for SetAntialiasMode. The mode is an enumeration passed by value with no
        /// pinning needed.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void SetAntialiasMode(ID2D1BitmapRenderTarget* pThis, D2D1_ANTIALIAS_MODE antialiasMode)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.SetAntialiasMode(antialiasMode);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for GetAntialiasMode. Unlike the void slots, this one returns a value, but
        /// it still has no HRESULT, so errors take the FailFast path.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static D2D1_ANTIALIAS_MODE GetAntialiasMode(ID2D1BitmapRenderTarget* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                return @this.GetAntialiasMode();
            }
            catch (global::System.Exception e)
            {
                // FailFast ends the process, so no value is ever returned from this path.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                // C# requires every path of a value-returning method to end in a return or throw.
                // FailFast does not return, and this throw meets that rule.
                throw;
            }
        }

        /// <summary>
        /// Entry point for SetTextAntialiasMode. It is the text counterpart of SetAntialiasMode and
        /// forwards the mode by value.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void SetTextAntialiasMode(ID2D1BitmapRenderTarget* pThis, D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.SetTextAntialiasMode(textAntialiasMode);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for GetTextAntialiasMode. It returns the implementation's value directly
        /// when the unwrap succeeds.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static D2D1_TEXT_ANTIALIAS_MODE GetTextAntialiasMode(ID2D1BitmapRenderTarget* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                return @this.GetTextAntialiasMode();
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for SetTextRenderingParams. The parameters pointer is optional and is
        /// forwarded as null when omitted.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void SetTextRenderingParams(ID2D1BitmapRenderTarget* pThis, [Optional] IDWriteRenderingParams* textRenderingParams)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.SetTextRenderingParams(textRenderingParams);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for GetTextRenderingParams. The implementation writes the current parameters
        /// object through the double pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void GetTextRenderingParams(ID2D1BitmapRenderTarget* pThis, IDWriteRenderingParams** textRenderingParams)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.GetTextRenderingParams(textRenderingParams);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for SetTags. In Direct2D, the two tags label the drawing calls that follow.
        /// Flush and EndDraw can later report them to identify where a failure occurred.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void SetTags(ID2D1BitmapRenderTarget* pThis, ulong tag1, ulong tag2)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.SetTags(tag1, tag2);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for GetTags. Either output pointer may be null, and the implementation must
        /// write only through the non-null ones.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void GetTags(ID2D1BitmapRenderTarget* pThis, [Optional] ulong* tag1, [Optional] ulong* tag2)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.GetTags(tag1, tag2);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Convenience form that pins layerParameters and passes its address with the layer
        /// pointer. Each PushLayer must be matched by a later PopLayer before drawing ends.
        /// </summary>
        internal void PushLayer(in D2D1_LAYER_PARAMETERS layerParameters, ID2D1Layer* layer)
        {
            fixed (D2D1_LAYER_PARAMETERS* __param0 = &layerParameters)
            {
                PushLayer(__param0, layer);
            }
        }

        /// <summary>
        /// Entry point for PushLayer. The layer pointer is optional and forwarded as received,
        /// alongside the parameters pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void PushLayer(ID2D1BitmapRenderTarget* pThis, D2D1_LAYER_PARAMETERS* layerParameters, [Optional] ID2D1Layer* layer)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.PushLayer(layerParameters, layer);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for PopLayer. It takes no arguments beyond this, and it pairs with the most
        /// recent PushLayer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void PopLayer(ID2D1BitmapRenderTarget* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.PopLayer();
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for Flush. It is one of the few render-state slots that returns an HRESULT,
        /// so failures of earlier void drawing calls can surface here. The optional tag pointers
        /// receive the tags in effect at the failure.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT Flush(ID2D1BitmapRenderTarget* pThis, [Optional] ulong* tag1, [Optional] ulong* tag2)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this);
                if (hr.Failed) return hr;
                return @this.Flush(tag1, tag2);
            }
            catch (global::System.Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Entry point for SaveDrawingState. The state block is supplied by the caller, and the
        /// implementation writes the current drawing state into it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void SaveDrawingState(ID2D1BitmapRenderTarget* pThis, ID2D1DrawingStateBlock* drawingStateBlock)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.SaveDrawingState(drawingStateBlock);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for RestoreDrawingState. It applies a state block previously filled by
        /// SaveDrawingState.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void RestoreDrawingState(ID2D1BitmapRenderTarget* pThis, ID2D1DrawingStateBlock* drawingStateBlock)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.RestoreDrawingState(drawingStateBlock);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Convenience form that pins clipRect and forwards its address with the antialias mode. A
        /// matching PopAxisAlignedClip must follow before drawing ends.
        /// </summary>
        internal void PushAxisAlignedClip(in D2D_RECT_F clipRect, D2D1_ANTIALIAS_MODE antialiasMode)
        {
            fixed (D2D_RECT_F* __param0 = &clipRect)
            {
                PushAxisAlignedClip(__param0, antialiasMode);
            }
        }

        /// <summary>
        /// Entry point for PushAxisAlignedClip. The clip rectangle pointer and mode are forwarded
        /// unchanged.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void PushAxisAlignedClip(ID2D1BitmapRenderTarget* pThis, D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.PushAxisAlignedClip(clipRect, antialiasMode);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for PopAxisAlignedClip. It pairs with the most recent PushAxisAlignedClip.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void PopAxisAlignedClip(ID2D1BitmapRenderTarget* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.PopAxisAlignedClip();
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for Clear. clearColor is optional and is forwarded as null when the native
        /// caller omits it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void Clear(ID2D1BitmapRenderTarget* pThis, [Optional] D2D1_COLOR_F* clearColor)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.Clear(clearColor);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for BeginDraw. In Direct2D, drawing calls must fall between BeginDraw and
        /// EndDraw on the same target.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void BeginDraw(ID2D1BitmapRenderTarget* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.BeginDraw();
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for EndDraw. It returns an HRESULT, so errors from the void drawing calls
        /// made since BeginDraw can be reported here. The optional tag pointers receive the tags of
        /// the failing call.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT EndDraw(ID2D1BitmapRenderTarget* pThis, [Optional] ulong* tag1, [Optional] ulong* tag2)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this);
                if (hr.Failed) return hr;
                return @this.EndDraw(tag1, tag2);
            }
            catch (global::System.Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Entry point for GetPixelFormat. The format structure is returned by value from the
        /// implementation.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static D2D1_PIXEL_FORMAT GetPixelFormat(ID2D1BitmapRenderTarget* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                return @this.GetPixelFormat();
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for SetDpi. Both values pass by value. They set the scale that links GetSize
        /// to GetPixelSize.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void SetDpi(ID2D1BitmapRenderTarget* pThis, float dpiX, float dpiY)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.SetDpi(dpiX, dpiY);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Convenience form that pins both out floats and passes their addresses; the pin order
        /// does not matter because the two pins are independent. Neither value is assigned here, so
        /// each holds what the native call stores.
        /// </summary>
        internal void GetDpi(out float dpiX, out float dpiY)
        {
            fixed (float* __param1 = &dpiY)
            fixed (float* __param0 = &dpiX)
            {
                GetDpi(__param0, __param1);
            }
        }

        /// <summary>
        /// Entry point for GetDpi. The implementation writes the horizontal and vertical values
        /// through the two pointers.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void GetDpi(ID2D1BitmapRenderTarget* pThis, float* dpiX, float* dpiY)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                @this.GetDpi(dpiX, dpiY);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for GetSize. In Direct2D this size is in device-independent units. For
        /// example, 200x100 pixels at 192 DPI gives 100x50, since each unit is pixels times 96
        /// divided by DPI.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static D2D_SIZE_F GetSize(ID2D1BitmapRenderTarget* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                return @this.GetSize();
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for GetPixelSize. It returns the size in whole pixels as unsigned values. At
        /// 96 DPI it matches GetSize numerically.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static D2D_SIZE_U GetPixelSize(ID2D1BitmapRenderTarget* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                return @this.GetPixelSize();
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for GetMaximumBitmapSize. It returns a plain unsigned count with no HRESULT.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static uint GetMaximumBitmapSize(ID2D1BitmapRenderTarget* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                return @this.GetMaximumBitmapSize();
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Convenience form that pins the properties and returns the BOOL from inside the fixed
        /// block. The pin is therefore still in place while the native call reads the structure.
        /// </summary>
        internal BOOL IsSupported(in D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties)
        {
            fixed (D2D1_RENDER_TARGET_PROPERTIES* __param0 = &renderTargetProperties)
            {
                return IsSupported(__param0);
            }
        }

        /// <summary>
        /// Entry point for IsSupported. BOOL is returned directly, so a failure cannot be told
        /// apart from false except by the FailFast path.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static BOOL IsSupported(ID2D1BitmapRenderTarget* pThis, D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this).ThrowOnFailure();
                return @this.IsSupported(renderTargetProperties);
            }
            catch (global::System.Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>
        /// Entry point for GetBitmap. Through this slot, the bitmap holding everything drawn on
        /// this target is handed out. It returns an HRESULT, so failures are reported rather than
        /// ending the process.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetBitmap(ID2D1BitmapRenderTarget* pThis, ID2D1Bitmap** bitmap)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1BitmapRenderTarget, ID2D1BitmapRenderTarget.Interface>(pThis, out var @this);
                if (hr.Failed) return hr;
                return @this.GetBitmap(bitmap);
            }
            catch (global::System.Exception e)
            {
                return (HRESULT)e.HResult;
            }
        }

        /// <summary>
        /// Describes the object on the managed side of these calls. InterfaceIsIUnknown means the
        /// first three slots are the IUnknown methods and are not declared here. Each member
        /// carries PreserveSig, so HRESULTs come back as plain return values rather than being
        /// turned into exceptions. The member order follows the Vtbl fields.
        /// </summary>
        [ComImport, Guid("2CD90695-12E2-11DC-9FED-001143A055F9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
        internal interface Interface : ID2D1Resource.Interface, ID2D1RenderTarget.Interface
        {
            /// <summary>
            /// Void slots like this one give the implementation no way to return an error. A
            /// managed exception thrown here ends the process through the wrapper's FailFast.
            /// </summary>
            [PreserveSig]
            void GetFactory(ID2D1Factory** factory);

            /// <summary>
            /// HRESULT slots let the implementation report failure by return value. An exception
            /// thrown here is also converted into a returned HRESULT by the wrapper.
            /// </summary>
            [PreserveSig]
            HRESULT CreateBitmap(D2D_SIZE_U size, [Optional] void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

            [PreserveSig]
            HRESULT CreateBitmapFromWicBitmap(IWICBitmapSource* wicBitmapSource, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

            [PreserveSig]
            HRESULT CreateSharedBitmap(Guid* riid, void* data, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

            [PreserveSig]
            HRESULT CreateBitmapBrush([Optional] ID2D1Bitmap* bitmap, [Optional] D2D1_BITMAP_BRUSH_PROPERTIES* bitmapBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush** bitmapBrush);

            [PreserveSig]
            HRESULT CreateSolidColorBrush(D2D1_COLOR_F* color, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1SolidColorBrush** solidColorBrush);

            /// <summary>
            /// The implementation receives a raw pointer and count. It must read no more than
            /// gradientStopsCount stops.
            /// </summary>
            [PreserveSig]
            HRESULT CreateGradientStopCollection(D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection);

            [PreserveSig]
            HRESULT CreateLinearGradientBrush(D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES* linearGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1LinearGradientBrush** linearGradientBrush);

            [PreserveSig]
            HRESULT CreateRadialGradientBrush(D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES* radialGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1RadialGradientBrush** radialGradientBrush);

            /// <summary>
            /// The implementation writes a new render target of this same interface type through
            /// bitmapRenderTarget.
            /// </summary>
            [PreserveSig]
            HRESULT CreateCompatibleRenderTarget([Optional] D2D_SIZE_F* desiredSize, [Optional] D2D_SIZE_U* desiredPixelSize, [Optional] D2D1_PIXEL_FORMAT* desiredFormat, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS options, ID2D1BitmapRenderTarget** bitmapRenderTarget);

            [PreserveSig]
            HRESULT CreateLayer([Optional] D2D_SIZE_F* size, ID2D1Layer** layer);

            [PreserveSig]
            HRESULT CreateMesh(ID2D1Mesh** mesh);

            [PreserveSig]
            void DrawLine(D2D_POINT_2F point0, D2D_POINT_2F point1, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

            [PreserveSig]
            void DrawRectangle(D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

            [PreserveSig]
            void FillRectangle(D2D_RECT_F* rect, ID2D1Brush* brush);

            [PreserveSig]
            void DrawRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

            [PreserveSig]
            void FillRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush);

            [PreserveSig]
            void DrawEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

            [PreserveSig]
            void FillEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush);

            [PreserveSig]
            void DrawGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

            [PreserveSig]
            void FillGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, [Optional] ID2D1Brush* opacityBrush);

            [PreserveSig]
            void FillMesh(ID2D1Mesh* mesh, ID2D1Brush* brush);

            [PreserveSig]
            void FillOpacityMask(ID2D1Bitmap* opacityMask, ID2D1Brush* brush, D2D1_OPACITY_MASK_CONTENT content, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle);

            [PreserveSig]
            void DrawBitmap(ID2D1Bitmap* bitmap, [Optional] D2D_RECT_F* destinationRectangle, float opacity, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, [Optional] D2D_RECT_F* sourceRectangle);

            /// <summary>
            /// The string arrives with an explicit length and must be read using stringLength.
            /// </summary>
            [PreserveSig]
            void DrawText(PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode);

            [PreserveSig]
            void DrawTextLayout(D2D_POINT_2F origin, IDWriteTextLayout* textLayout, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options);

            [PreserveSig]
            void DrawGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode);

            [PreserveSig]
            void SetTransform(D2D_MATRIX_3X2_F* transform);

            /// <summary>
            /// Implementations fill the matrix in place through the pointer.
            /// </summary>
            [PreserveSig]
            void GetTransform(D2D_MATRIX_3X2_F* transform);

            [PreserveSig]
            void SetAntialiasMode(D2D1_ANTIALIAS_MODE antialiasMode);

            [PreserveSig]
            D2D1_ANTIALIAS_MODE GetAntialiasMode();

            [PreserveSig]
            void SetTextAntialiasMode(D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode);

            [PreserveSig]
            D2D1_TEXT_ANTIALIAS_MODE GetTextAntialiasMode();

            [PreserveSig]
            void SetTextRenderingParams([Optional] IDWriteRenderingParams* textRenderingParams);

            [PreserveSig]
            void GetTextRenderingParams(IDWriteRenderingParams** textRenderingParams);

            [PreserveSig]
            void SetTags(ulong tag1, ulong tag2);

            /// <summary>
            /// Either tag pointer may be null, and only non-null ones should be written.
            /// </summary>
            [PreserveSig]
            void GetTags([Optional] ulong* tag1, [Optional] ulong* tag2);

            [PreserveSig]
            void PushLayer(D2D1_LAYER_PARAMETERS* layerParameters, [Optional] ID2D1Layer* layer);

            [PreserveSig]
            void PopLayer();

            /// <summary>
            /// Flush and EndDraw are the points where deferred drawing failures come back as
            /// HRESULTs.
            /// </summary>
            [PreserveSig]
            HRESULT Flush([Optional] ulong* tag1, [Optional] ulong* tag2);

            [PreserveSig]
            void SaveDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);

            [PreserveSig]
            void RestoreDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);

            [PreserveSig]
            void PushAxisAlignedClip(D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode);

            [PreserveSig]
            void PopAxisAlignedClip();

            [PreserveSig]
            void Clear([Optional] D2D1_COLOR_F* clearColor);

            /// <summary>
            /// BeginDraw opens the span of drawing calls that EndDraw closes.
            /// </summary>
            [PreserveSig]
            void BeginDraw();

            [PreserveSig]
            HRESULT EndDraw([Optional] ulong* tag1, [Optional] ulong* tag2);

            [PreserveSig]
            D2D1_PIXEL_FORMAT GetPixelFormat();

            [PreserveSig]
            void SetDpi(float dpiX, float dpiY);

            [PreserveSig]
            void GetDpi(float* dpiX, float* dpiY);

            /// <summary>
            /// The size here is in device-independent units, while GetPixelSize below reports whole
            /// pixels.
            /// </summary>
            [PreserveSig]
            D2D_SIZE_F GetSize();

            [PreserveSig]
            D2D_SIZE_U GetPixelSize();

            [PreserveSig]
            uint GetMaximumBitmapSize();

            [PreserveSig]
            BOOL IsSupported(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties);

            /// <summary>
            /// This member is the one ID2D1BitmapRenderTarget adds beyond the render target methods
            /// before it. It sits in the last slot.
            /// </summary>
            [PreserveSig]
            HRESULT GetBitmap(ID2D1Bitmap** bitmap);
        }

        /// <summary>
        /// Table of native function pointers read through lpVtbl. Field order is slot order, so
        /// inserting, removing or reordering a field would send native calls to the wrong method.
        /// Each pointer takes the object pointer first and uses Stdcall, matching the
        /// UnmanagedCallersOnly entry points above.
        /// </summary>
        internal struct Vtbl
        {
            /// <summary>
            /// The first three slots are the IUnknown methods that every COM object starts with.
            /// They are handled outside the Interface declaration.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, Guid*, void**, HRESULT> QueryInterfacePtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, uint> AddRefPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, uint> ReleasePtr;
            /// <summary>
            /// The slot after IUnknown belongs to ID2D1Resource, which Interface also inherits.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, ID2D1Factory**, void> GetFactoryPtr;
            /// <summary>
            /// The render target methods begin here, in the same order as the Interface members and
            /// the static entry points.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateBitmapPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, IWICBitmapSource*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateBitmapFromWicBitmapPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, Guid*, void*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateSharedBitmapPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, ID2D1Bitmap*, D2D1_BITMAP_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1BitmapBrush**, HRESULT> CreateBitmapBrushPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_COLOR_F*, D2D1_BRUSH_PROPERTIES*, ID2D1SolidColorBrush**, HRESULT> CreateSolidColorBrushPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_GRADIENT_STOP*, uint, D2D1_GAMMA, D2D1_EXTEND_MODE, ID2D1GradientStopCollection**, HRESULT> CreateGradientStopCollectionPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1LinearGradientBrush**, HRESULT> CreateLinearGradientBrushPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1RadialGradientBrush**, HRESULT> CreateRadialGradientBrushPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_SIZE_F*, D2D_SIZE_U*, D2D1_PIXEL_FORMAT*, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS, ID2D1BitmapRenderTarget**, HRESULT> CreateCompatibleRenderTargetPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_SIZE_F*, ID2D1Layer**, HRESULT> CreateLayerPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, ID2D1Mesh**, HRESULT> CreateMeshPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_POINT_2F, D2D_POINT_2F, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawLinePtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_RECT_F*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawRectanglePtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_RECT_F*, ID2D1Brush*, void> FillRectanglePtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_ROUNDED_RECT*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawRoundedRectanglePtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_ROUNDED_RECT*, ID2D1Brush*, void> FillRoundedRectanglePtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_ELLIPSE*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawEllipsePtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_ELLIPSE*, ID2D1Brush*, void> FillEllipsePtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, ID2D1Geometry*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawGeometryPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, ID2D1Geometry*, ID2D1Brush*, ID2D1Brush*, void> FillGeometryPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, ID2D1Mesh*, ID2D1Brush*, void> FillMeshPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, ID2D1Bitmap*, ID2D1Brush*, D2D1_OPACITY_MASK_CONTENT, D2D_RECT_F*, D2D_RECT_F*, void> FillOpacityMaskPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, ID2D1Bitmap*, D2D_RECT_F*, float, D2D1_BITMAP_INTERPOLATION_MODE, D2D_RECT_F*, void> DrawBitmapPtr;
            /// <summary>
            /// PCWSTR and uint carry the text and its length as separate arguments, in the order
            /// DrawText expects.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE, void> DrawTextPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_POINT_2F, IDWriteTextLayout*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, void> DrawTextLayoutPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, DWRITE_MEASURING_MODE, void> DrawGlyphRunPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_MATRIX_3X2_F*, void> SetTransformPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_MATRIX_3X2_F*, void> GetTransformPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_ANTIALIAS_MODE, void> SetAntialiasModePtr;
            /// <summary>
            /// Getter slots like this one return their value directly instead of through a pointer
            /// argument.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_ANTIALIAS_MODE> GetAntialiasModePtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_TEXT_ANTIALIAS_MODE, void> SetTextAntialiasModePtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_TEXT_ANTIALIAS_MODE> GetTextAntialiasModePtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, IDWriteRenderingParams*, void> SetTextRenderingParamsPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, IDWriteRenderingParams**, void> GetTextRenderingParamsPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, ulong, ulong, void> SetTagsPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, ulong*, ulong*, void> GetTagsPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_LAYER_PARAMETERS*, ID2D1Layer*, void> PushLayerPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, void> PopLayerPtr;
            /// <summary>
            /// This slot returns an HRESULT, so failures can be reported without FailFast.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, ulong*, ulong*, HRESULT> FlushPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, ID2D1DrawingStateBlock*, void> SaveDrawingStatePtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, ID2D1DrawingStateBlock*, void> RestoreDrawingStatePtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_RECT_F*, D2D1_ANTIALIAS_MODE, void> PushAxisAlignedClipPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, void> PopAxisAlignedClipPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_COLOR_F*, void> ClearPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, void> BeginDrawPtr;
            /// <summary>
            /// EndDraw's slot returns an HRESULT and takes two optional tag pointers, the same
            /// shape as Flush.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, ulong*, ulong*, HRESULT> EndDrawPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_PIXEL_FORMAT> GetPixelFormatPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, float, float, void> SetDpiPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, float*, float*, void> GetDpiPtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_SIZE_F> GetSizePtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_SIZE_U> GetPixelSizePtr;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, uint> GetMaximumBitmapSizePtr;
            /// <summary>
            /// The BOOL result comes back by value. The properties structure is passed by pointer.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_RENDER_TARGET_PROPERTIES*, BOOL> IsSupportedPtr;
            /// <summary>
            /// This is the final slot, holding the one method this interface adds to the render
            /// target set. Its HRESULT result matches the GetBitmap entry point.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, ID2D1Bitmap**, HRESULT> GetBitmapPtr;
        }
    }
}
