/*
 * Lets managed code and the Direct2D DC render target COM interface call each other in both
 * directions. The struct mirrors a native COM object as a single vtable pointer, and a managed
 * class implementing the nested Interface can be handed to native callers. Overloads that take in,
 * out or span arguments pin them with fixed and pass raw pointers on to the pointer-taking
 * overloads of the same name. Each static UnmanagedCallersOnly method is a native entry point: it
 * recovers the managed Interface implementation from pThis through ComHelpers.UnwrapCCW and
 * forwards its arguments unchanged. Entries that return HRESULT turn unwrap failures and
 * exceptions into error codes; every other entry ends the process with Environment.FailFast,
 * because its native signature has no way to report an error.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.Graphics.Gdi;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32.Graphics.Direct2D;

[Guid("1C51BC64-DE61-46FD-9899-63A5D8F03950")]
[SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct ID2D1DCRenderTarget : IVTable<ID2D1DCRenderTarget, ID2D1DCRenderTarget.VirtualTable>, IVTable, IComIID
{
    /// <summary>
    /// Same identifier as the Guid attribute above, split into the Guid constructor's int, two
    /// shorts and eight bytes: 0x1C51BC64, 0xDE61, 0x46FD, then the eight bytes in string order.
    /// Holding it in a static field avoids parsing the string on each use. If the attribute changes
    /// this must change with it, or code that compares against this field will disagree with the
    /// attribute.
    /// </summary>
    internal static readonly Guid IID_Guid = new Guid(0x1C51BC64, 0xDE61, 0x46FD, 0x98, 0x99, 0x63, 0xA5, 0xD8, 0xF0, 0x39, 0x50);

    /// <summary>
    /// Pointer to the object's function table, which COM places at the start of every interface
    /// object; that is why it is the struct's only field. Native callers read the slots behind it
    /// in the order that VirtualTable declares them.
    /// </summary>
    private unsafe void** lpVtbl;

    /// <summary>
    /// BindDC overload for callers that hold a RECT as a variable rather than a pointer. The in
    /// modifier passes the caller's variable by reference without copying it, and the
    /// pointer-taking overload is called with that variable's address.
    /// </summary>
    internal unsafe void BindDC(HDC hDC, in RECT pSubRect)
    {
        // Pinning stops the garbage collector from moving the storage; the pointer is valid only
        // inside this block, so the call has to stay inside it.
        fixed (RECT* pSubRect2 = &pSubRect)
        {
            BindDC(hDC, pSubRect2);
        }
    }

    /// <summary>
    /// Native entry for BindDC, whose slot comes after all the slots for CreateBitmap through
    /// IsSupported. UnmanagedCallersOnly with the stdcall convention lets this method's address be
    /// stored in a vtable slot and called directly from native code. Such a method cannot be called
    /// from managed code, and exceptions must not escape it, hence the catch below that turns them
    /// into an HRESULT.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT BindDC(ID2D1DCRenderTarget* pThis, HDC hDC, RECT* pSubRect)
    {
        try
        {
            // Recovers the managed Interface implementation behind pThis; hr reports whether that
            // worked, and that is only meant to be used when hr succeeded.
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            // A failed unwrap goes back to the native caller unchanged, so the caller sees the
            // unwrap's own error code instead of a crash.
            if (hr.Failed)
            {
                return hr;
            }
            else
            {
                // The implementation's HRESULT goes straight back to native code. The RECT pointer
                // is forwarded without any check, so a null from native code reaches the
                // implementation as null.
                return that.BindDC(hDC, pSubRect);
            }
        }
        catch (global::System.Exception __exception)
        {
            // Any exception from the unwrap or the implementation is reduced to its HResult value,
            // so native code always gets a status code and no exception crosses into native
            // frames.
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Asks this object for another interface named by riid, with both arguments taken by reference
    /// instead of by pointer. On return, ppvObject holds whatever the pointer-taking overload
    /// wrote, and the HRESULT says whether that value may be used.
    /// </summary>
    internal unsafe HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        // The out variable is pinned first and the Guid second. The nesting order has no effect,
        // but both pointers are valid only in the inner block where the call is made.
        fixed (void** ppvObjectLocal = &ppvObject)
        {
            fixed (Guid* riidLocal = &riid)
            {
                return QueryInterface(riidLocal, ppvObjectLocal);
            }
        }
    }

    /// <summary>
    /// Native entry for GetFactory. Its native signature returns nothing, so unlike the HRESULT
    /// entries it has no way to pass back an error code. A failed unwrap is turned into an
    /// exception, and any exception ends the process in the catch below.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void GetFactory(ID2D1DCRenderTarget* pThis, ID2D1Factory** factory)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            // Turns a failed unwrap into an exception, so it takes the same FailFast path as an
            // exception thrown by the implementation.
            hr.ThrowOnFailure();
            that.GetFactory(factory);
        }
        catch (global::System.Exception __exception)
        {
            // Environment.FailFast ends the process at once and records the message and exception,
            // without running finally blocks or finalizers. The exception cannot be allowed to
            // propagate, because it would leave an UnmanagedCallersOnly method.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            // Never reached, since FailFast does not return. The C# compiler still needs the catch
            // block to end in a throw or a return, which matters for the entries that return a
            // value, such as GetAntialiasMode.
            throw;
        }
    }

    /// <summary>
    /// Pins the bitmap properties passed by reference and forwards everything else unchanged.
    /// srcData and bitmap are already raw pointers; pitch is handed over as given, and nothing here
    /// checks it against the memory srcData points at. The new bitmap's pointer is written through
    /// bitmap by the callee.
    /// </summary>
    internal unsafe void CreateBitmap(D2D_SIZE_U size, void* srcData, uint pitch, in D2D1_BITMAP_PROPERTIES bitmapProperties, ID2D1Bitmap** bitmap)
    {
        fixed (D2D1_BITMAP_PROPERTIES* bitmapPropertiesLocal = &bitmapProperties)
        {
            this.CreateBitmap(size, srcData, pitch, bitmapPropertiesLocal, bitmap);
        }
    }

    /// <summary>
    /// Native entry for CreateBitmap. srcData is marked Optional and is passed through untouched,
    /// including when it is null. The size struct is passed by value, so the implementation works
    /// on its own copy.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT CreateBitmap(ID2D1DCRenderTarget* pThis, D2D_SIZE_U size, [Optional] void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            if (hr.Failed)
            {
                return hr;
            }
            else
            {
                return that.CreateBitmap(size, srcData, pitch, bitmapProperties, bitmap);
            }
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Native entry for CreateBitmapFromWicBitmap. It returns an HRESULT, so when that signals
    /// failure the native caller should not read the bitmap out pointer. bitmapProperties is
    /// Optional and reaches the implementation exactly as received.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT CreateBitmapFromWicBitmap(ID2D1DCRenderTarget* pThis, IWICBitmapSource* wicBitmapSource, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            if (hr.Failed)
            {
                return hr;
            }
            else
            {
                return that.CreateBitmapFromWicBitmap(wicBitmapSource, bitmapProperties, bitmap);
            }
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Native entry for CreateSharedBitmap. riid names what data points at, and both pointers are
    /// forwarded without inspection, so the implementation alone decides which kinds of shared data
    /// it accepts.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT CreateSharedBitmap(ID2D1DCRenderTarget* pThis, Guid* riid, void* data, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            if (hr.Failed)
            {
                return hr;
            }
            else
            {
                return that.CreateSharedBitmap(riid, data, bitmapProperties, bitmap);
            }
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Native entry for CreateBitmapBrush. Every input here is marked Optional, the bitmap
    /// included, and each is forwarded exactly as received; only the bitmapBrush out pointer lacks
    /// the marking.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT CreateBitmapBrush(ID2D1DCRenderTarget* pThis, [Optional] ID2D1Bitmap* bitmap, [Optional] D2D1_BITMAP_BRUSH_PROPERTIES* bitmapBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush** bitmapBrush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            if (hr.Failed)
            {
                return hr;
            }
            else
            {
                return that.CreateBitmapBrush(bitmap, bitmapBrushProperties, brushProperties, bitmapBrush);
            }
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Native entry for CreateSolidColorBrush. The color arrives as a pointer rather than by value,
    /// as in the native signature; only brushProperties is marked Optional.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT CreateSolidColorBrush(ID2D1DCRenderTarget* pThis, D2D1_COLOR_F* color, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1SolidColorBrush** solidColorBrush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            if (hr.Failed)
            {
                return hr;
            }
            else
            {
                return that.CreateSolidColorBrush(color, brushProperties, solidColorBrush);
            }
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Span form of CreateGradientStopCollection: the count comes from the span itself, so it
    /// cannot disagree with the data. For example, three stops pin the first element and pass 3,
    /// while an empty span pins to a null pointer and passes 0.
    /// </summary>
    internal unsafe void CreateGradientStopCollection(ReadOnlySpan<D2D1_GRADIENT_STOP> gradientStops, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection)
    {
        fixed (D2D1_GRADIENT_STOP* gradientStopsLocal = gradientStops)
        {
            // A span's Length is never negative, so the cast to uint never changes the value.
            this.CreateGradientStopCollection(gradientStopsLocal, (uint)gradientStops.Length, colorInterpolationGamma, extendMode, gradientStopCollection);
        }
    }

    /// <summary>
    /// Native entry for CreateGradientStopCollection. Here native code supplies the pointer and
    /// gradientStopsCount separately, and nothing in this method ties the count to the real length
    /// of the buffer.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT CreateGradientStopCollection(ID2D1DCRenderTarget* pThis, D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            if (hr.Failed)
            {
                return hr;
            }
            else
            {
                return that.CreateGradientStopCollection(gradientStops, gradientStopsCount, colorInterpolationGamma, extendMode, gradientStopCollection);
            }
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Native entry for CreateLinearGradientBrush. The gradient stop collection is an interface
    /// pointer handed to the implementation as is; no AddRef or Release happens on this path, so
    /// any reference counting is the implementation's business.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT CreateLinearGradientBrush(ID2D1DCRenderTarget* pThis, D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES* linearGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1LinearGradientBrush** linearGradientBrush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            if (hr.Failed)
            {
                return hr;
            }
            else
            {
                return that.CreateLinearGradientBrush(linearGradientBrushProperties, brushProperties, gradientStopCollection, linearGradientBrush);
            }
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Shaped like the linear-gradient entry, with the radial properties struct in place of the
    /// linear one. brushProperties is again the only Optional input, and the new brush is written
    /// through the last pointer.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT CreateRadialGradientBrush(ID2D1DCRenderTarget* pThis, D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES* radialGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1RadialGradientBrush** radialGradientBrush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            if (hr.Failed)
            {
                return hr;
            }
            else
            {
                return that.CreateRadialGradientBrush(radialGradientBrushProperties, brushProperties, gradientStopCollection, radialGradientBrush);
            }
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Native entry for CreateCompatibleRenderTarget. Three inputs are Optional pointers (size,
    /// pixel size and format), so any mix of them may arrive null. options is a plain enum value,
    /// and the result is written through bitmapRenderTarget.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT CreateCompatibleRenderTarget(ID2D1DCRenderTarget* pThis, [Optional] D2D_SIZE_F* desiredSize, [Optional] D2D_SIZE_U* desiredPixelSize, [Optional] D2D1_PIXEL_FORMAT* desiredFormat, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS options, ID2D1BitmapRenderTarget** bitmapRenderTarget)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            if (hr.Failed)
            {
                return hr;
            }
            else
            {
                return that.CreateCompatibleRenderTarget(desiredSize, desiredPixelSize, desiredFormat, options, bitmapRenderTarget);
            }
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Native entry for CreateLayer. size is Optional and may be null; layer is the only output.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT CreateLayer(ID2D1DCRenderTarget* pThis, [Optional] D2D_SIZE_F* size, ID2D1Layer** layer)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            if (hr.Failed)
            {
                return hr;
            }
            else
            {
                return that.CreateLayer(size, layer);
            }
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Native entry for CreateMesh, the simplest HRESULT entry: apart from pThis, its only argument
    /// is the out pointer for the new mesh.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT CreateMesh(ID2D1DCRenderTarget* pThis, ID2D1Mesh** mesh)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            if (hr.Failed)
            {
                return hr;
            }
            else
            {
                return that.CreateMesh(mesh);
            }
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Native entry for DrawLine, the first of the drawing calls whose native signature returns
    /// void. The native caller gets no status back, so a failure here ends the process instead of
    /// being reported. Both points are passed by value, and strokeStyle is the only Optional
    /// argument.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void DrawLine(ID2D1DCRenderTarget* pThis, D2D_POINT_2F point0, D2D_POINT_2F point1, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.DrawLine(point0, point1, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Pins the rectangle passed by reference and calls the pointer-taking DrawRectangle. brush and
    /// strokeStyle are already pointers and go through untouched.
    /// </summary>
    internal unsafe void DrawRectangle(in D2D_RECT_F rect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
    {
        fixed (D2D_RECT_F* rectLocal = &rect)
        {
            this.DrawRectangle(rectLocal, brush, strokeWidth, strokeStyle);
        }
    }

    /// <summary>
    /// Native entry for DrawRectangle. rect is the only argument carried by pointer, and a null
    /// strokeStyle is forwarded as null.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void DrawRectangle(ID2D1DCRenderTarget* pThis, D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.DrawRectangle(rect, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// By-reference form of FillRectangle. The rectangle stays pinned only for the duration of the
    /// call.
    /// </summary>
    internal unsafe void FillRectangle(in D2D_RECT_F rect, ID2D1Brush* brush)
    {
        fixed (D2D_RECT_F* rectLocal = &rect)
        {
            this.FillRectangle(rectLocal, brush);
        }
    }

    /// <summary>
    /// Native entry for FillRectangle. It takes no stroke width or style, only the area to fill and
    /// the brush.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void FillRectangle(ID2D1DCRenderTarget* pThis, D2D_RECT_F* rect, ID2D1Brush* brush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.FillRectangle(rect, brush);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// By-reference DrawRoundedRectangle: pins the rounded-rectangle struct, which carries the
    /// corner radii together with the rectangle, and forwards the stroke arguments unchanged.
    /// </summary>
    internal unsafe void DrawRoundedRectangle(in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
    {
        fixed (D2D1_ROUNDED_RECT* roundedRectLocal = &roundedRect)
        {
            this.DrawRoundedRectangle(roundedRectLocal, brush, strokeWidth, strokeStyle);
        }
    }

    /// <summary>
    /// Native entry for DrawRoundedRectangle. strokeWidth is a float passed by value; a failed
    /// unwrap is thrown and then ends the process like every other void entry.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void DrawRoundedRectangle(ID2D1DCRenderTarget* pThis, D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.DrawRoundedRectangle(roundedRect, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// By-reference FillRoundedRectangle; the struct is pinned, not copied, and the pointer is
    /// valid only inside the fixed block.
    /// </summary>
    internal unsafe void FillRoundedRectangle(in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush)
    {
        fixed (D2D1_ROUNDED_RECT* roundedRectLocal = &roundedRect)
        {
            this.FillRoundedRectangle(roundedRectLocal, brush);
        }
    }

    /// <summary>
    /// Native entry for FillRoundedRectangle; the brush pointer is forwarded without a null check.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void FillRoundedRectangle(ID2D1DCRenderTarget* pThis, D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.FillRoundedRectangle(roundedRect, brush);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// By-reference DrawEllipse: pins the ellipse struct (centre point and radii) and forwards the
    /// stroke width and style.
    /// </summary>
    internal unsafe void DrawEllipse(in D2D1_ELLIPSE ellipse, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
    {
        fixed (D2D1_ELLIPSE* ellipseLocal = &ellipse)
        {
            this.DrawEllipse(ellipseLocal, brush, strokeWidth, strokeStyle);
        }
    }

    /// <summary>
    /// Native entry for DrawEllipse; same argument shape as DrawRectangle, with the ellipse struct
    /// in place of the rectangle.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void DrawEllipse(ID2D1DCRenderTarget* pThis, D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.DrawEllipse(ellipse, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// By-reference FillEllipse: pins the ellipse and calls the pointer-taking overload with the
    /// brush.
    /// </summary>
    internal unsafe void FillEllipse(in D2D1_ELLIPSE ellipse, ID2D1Brush* brush)
    {
        fixed (D2D1_ELLIPSE* ellipseLocal = &ellipse)
        {
            this.FillEllipse(ellipseLocal, brush);
        }
    }

    /// <summary>
    /// Native entry for FillEllipse; it returns nothing, so an exception from the implementation
    /// ends the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void FillEllipse(ID2D1DCRenderTarget* pThis, D2D1_ELLIPSE* ellipse, ID2D1Brush* brush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.FillEllipse(ellipse, brush);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for DrawGeometry. The geometry is an interface pointer rather than a struct, so
    /// no pinning is needed on either side; strokeStyle is Optional.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void DrawGeometry(ID2D1DCRenderTarget* pThis, ID2D1Geometry* geometry, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.DrawGeometry(geometry, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for FillGeometry. opacityBrush is Optional, and a null value passes through
    /// unchanged.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void FillGeometry(ID2D1DCRenderTarget* pThis, ID2D1Geometry* geometry, ID2D1Brush* brush, [Optional] ID2D1Brush* opacityBrush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.FillGeometry(geometry, brush, opacityBrush);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for FillMesh; both the mesh and the brush are interface pointers forwarded as
    /// received.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void FillMesh(ID2D1DCRenderTarget* pThis, ID2D1Mesh* mesh, ID2D1Brush* brush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.FillMesh(mesh, brush);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for FillOpacityMask. content is an enum passed by value, and both rectangles
    /// are Optional pointers, so either one or both may be null.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void FillOpacityMask(ID2D1DCRenderTarget* pThis, ID2D1Bitmap* opacityMask, ID2D1Brush* brush, D2D1_OPACITY_MASK_CONTENT content, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.FillOpacityMask(opacityMask, brush, content, destinationRectangle, sourceRectangle);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for DrawBitmap. Its argument order interleaves optional and required values:
    /// the Optional destinationRectangle, then opacity and interpolationMode by value, then the
    /// Optional sourceRectangle. Slot signatures depend on this order.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void DrawBitmap(ID2D1DCRenderTarget* pThis, ID2D1Bitmap* bitmap, [Optional] D2D_RECT_F* destinationRectangle, float opacity, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, [Optional] D2D_RECT_F* sourceRectangle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.DrawBitmap(bitmap, destinationRectangle, opacity, interpolationMode, sourceRectangle);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    internal unsafe void DrawText(string @string, uint stringLength, IDWriteTextFormat* textFormat, in D2D_RECT_F layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode)
    {
        // Pins the layout rectangle in the outer block so its pointer stays valid across the inner
        // block where the call is made.
        fixed (D2D_RECT_F* layoutRectLocal = &layoutRect)
        {
            // Pinning a string yields a pointer to its first character; .NET strings are already
            // UTF-16, so no conversion or copy is needed.
            fixed (char* stringLocal = @string)
            {
                // The cast only retypes the char pointer as PCWSTR, the wide-string pointer type
                // the pointer-taking overload expects.
                this.DrawText((PCWSTR)stringLocal, stringLength, textFormat, layoutRectLocal, defaultFillBrush, options, measuringMode);
            }
        }
    }

    /// <summary>
    /// Native entry for DrawText. The string pointer, its length and the layout rectangle are all
    /// forwarded untouched; the options and measuring mode are enums passed by value.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void DrawText(ID2D1DCRenderTarget* pThis, PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.DrawText(@string, stringLength, textFormat, layoutRect, defaultFillBrush, options, measuringMode);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for DrawTextLayout. origin is passed by value and the text layout is an
    /// interface pointer, so this entry has no by-reference overload.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void DrawTextLayout(ID2D1DCRenderTarget* pThis, D2D_POINT_2F origin, IDWriteTextLayout* textLayout, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.DrawTextLayout(origin, textLayout, defaultFillBrush, options);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// By-reference DrawGlyphRun: pins the glyph run struct. Any arrays that struct points to are
    /// not pinned here; they belong to the caller.
    /// </summary>
    internal unsafe void DrawGlyphRun(D2D_POINT_2F baselineOrigin, in DWRITE_GLYPH_RUN glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode)
    {
        fixed (DWRITE_GLYPH_RUN* glyphRunLocal = &glyphRun)
        {
            this.DrawGlyphRun(baselineOrigin, glyphRunLocal, foregroundBrush, measuringMode);
        }
    }

    /// <summary>
    /// Native entry for DrawGlyphRun; baselineOrigin arrives by value and the glyph run by pointer.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void DrawGlyphRun(ID2D1DCRenderTarget* pThis, D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.DrawGlyphRun(baselineOrigin, glyphRun, foregroundBrush, measuringMode);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// By-reference SetTransform: pins the 3x2 matrix and hands its address to the pointer-taking
    /// overload.
    /// </summary>
    internal unsafe void SetTransform(in D2D_MATRIX_3X2_F transform)
    {
        fixed (D2D_MATRIX_3X2_F* transformLocal = &transform)
        {
            this.SetTransform(transformLocal);
        }
    }

    /// <summary>
    /// Native entry for SetTransform; the matrix pointer is forwarded, and the implementation reads
    /// the matrix through it.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void SetTransform(ID2D1DCRenderTarget* pThis, D2D_MATRIX_3X2_F* transform)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.SetTransform(transform);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// GetTransform with an out matrix. The variable is pinned, and the callee fills it through the
    /// pointer, so its contents come entirely from the native side.
    /// </summary>
    internal unsafe void GetTransform(out D2D_MATRIX_3X2_F transform)
    {
        fixed (D2D_MATRIX_3X2_F* transformLocal = &transform)
        {
            this.GetTransform(transformLocal);
        }
    }

    /// <summary>
    /// Native entry for GetTransform. The implementation writes the current matrix into the
    /// caller's buffer; if it throws, the buffer may be left partly written, but the process ends
    /// anyway.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void GetTransform(ID2D1DCRenderTarget* pThis, D2D_MATRIX_3X2_F* transform)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.GetTransform(transform);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for SetAntialiasMode. The enum value is passed through without a range check.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void SetAntialiasMode(ID2D1DCRenderTarget* pThis, D2D1_ANTIALIAS_MODE antialiasMode)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.SetAntialiasMode(antialiasMode);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for GetAntialiasMode. It returns a value and not an HRESULT, which is why the
    /// catch has to end in throw to satisfy the compiler even though FailFast never returns.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe D2D1_ANTIALIAS_MODE GetAntialiasMode(ID2D1DCRenderTarget* pThis)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            return that.GetAntialiasMode();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for SetTextAntialiasMode. Text antialiasing is a separate setting from the
    /// geometry antialiasing set by SetAntialiasMode.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void SetTextAntialiasMode(ID2D1DCRenderTarget* pThis, D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.SetTextAntialiasMode(textAntialiasMode);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for GetTextAntialiasMode; a value-returning entry with the same FailFast path
    /// as GetAntialiasMode.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe D2D1_TEXT_ANTIALIAS_MODE GetTextAntialiasMode(ID2D1DCRenderTarget* pThis)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            return that.GetTextAntialiasMode();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for SetTextRenderingParams. The parameter is Optional, so null is a value the
    /// implementation must accept.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void SetTextRenderingParams(ID2D1DCRenderTarget* pThis, [Optional] IDWriteRenderingParams* textRenderingParams)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.SetTextRenderingParams(textRenderingParams);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for GetTextRenderingParams. The result goes out through a double pointer, and
    /// no reference counting is done on this path.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void GetTextRenderingParams(ID2D1DCRenderTarget* pThis, IDWriteRenderingParams** textRenderingParams)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.GetTextRenderingParams(textRenderingParams);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for SetTags. The two 64-bit tags are plain values that later calls can report
    /// back through GetTags, Flush or EndDraw.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void SetTags(ID2D1DCRenderTarget* pThis, ulong tag1, ulong tag2)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.SetTags(tag1, tag2);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for GetTags. Both out pointers are Optional, so a caller can ask for one tag
    /// and pass null for the other.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void GetTags(ID2D1DCRenderTarget* pThis, [Optional] ulong* tag1, [Optional] ulong* tag2)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.GetTags(tag1, tag2);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// By-reference PushLayer: pins the layer parameters. Each push is expected to be matched by a
    /// later PopLayer.
    /// </summary>
    internal unsafe void PushLayer(in D2D1_LAYER_PARAMETERS layerParameters, ID2D1Layer* layer)
    {
        fixed (D2D1_LAYER_PARAMETERS* layerParametersLocal = &layerParameters)
        {
            this.PushLayer(layerParametersLocal, layer);
        }
    }

    /// <summary>
    /// Native entry for PushLayer. layer is Optional and may be null; layerParameters is required.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void PushLayer(ID2D1DCRenderTarget* pThis, D2D1_LAYER_PARAMETERS* layerParameters, [Optional] ID2D1Layer* layer)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.PushLayer(layerParameters, layer);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for PopLayer. It takes no arguments besides pThis and undoes the most recent
    /// PushLayer.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void PopLayer(ID2D1DCRenderTarget* pThis)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.PopLayer();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for Flush. It returns an HRESULT, and its two Optional tag pointers let the
    /// implementation report which tagged operation failed.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT Flush(ID2D1DCRenderTarget* pThis, [Optional] ulong* tag1, [Optional] ulong* tag2)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            if (hr.Failed)
            {
                return hr;
            }
            else
            {
                // Forwards the tag pointers untouched, so a null tag pointer reaches the
                // implementation as null.
                return that.Flush(tag1, tag2);
            }
        }
        catch (global::System.Exception __exception)
        {
            // As with the other HRESULT entries, an exception becomes a returned code and does not
            // end the process.
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Native entry for SaveDrawingState. The state block is an interface pointer that the
    /// implementation fills with the current drawing state.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void SaveDrawingState(ID2D1DCRenderTarget* pThis, ID2D1DrawingStateBlock* drawingStateBlock)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.SaveDrawingState(drawingStateBlock);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for RestoreDrawingState, the counterpart of SaveDrawingState that reads the
    /// state back from the block.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void RestoreDrawingState(ID2D1DCRenderTarget* pThis, ID2D1DrawingStateBlock* drawingStateBlock)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.RestoreDrawingState(drawingStateBlock);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// By-reference PushAxisAlignedClip: pins the clip rectangle and passes the antialias mode used
    /// for the clip edges.
    /// </summary>
    internal unsafe void PushAxisAlignedClip(in D2D_RECT_F clipRect, D2D1_ANTIALIAS_MODE antialiasMode)
    {
        fixed (D2D_RECT_F* clipRectLocal = &clipRect)
        {
            this.PushAxisAlignedClip(clipRectLocal, antialiasMode);
        }
    }

    /// <summary>
    /// Native entry for PushAxisAlignedClip. Each push is expected to be matched by
    /// PopAxisAlignedClip.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void PushAxisAlignedClip(ID2D1DCRenderTarget* pThis, D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.PushAxisAlignedClip(clipRect, antialiasMode);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for PopAxisAlignedClip; like PopLayer, it takes only pThis.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void PopAxisAlignedClip(ID2D1DCRenderTarget* pThis)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.PopAxisAlignedClip();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for Clear. The color is Optional, so a null pointer is forwarded and the
    /// implementation decides what clearing without a color means.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void Clear(ID2D1DCRenderTarget* pThis, [Optional] D2D1_COLOR_F* clearColor)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.Clear(clearColor);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for BeginDraw. In Direct2D, drawing calls on a render target belong between
    /// BeginDraw and EndDraw; nothing here enforces that order.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void BeginDraw(ID2D1DCRenderTarget* pThis)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.BeginDraw();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for EndDraw, which closes a BeginDraw batch and, unlike BeginDraw, returns an
    /// HRESULT, so failures during the batch reach the native caller as a code.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT EndDraw(ID2D1DCRenderTarget* pThis, [Optional] ulong* tag1, [Optional] ulong* tag2)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            if (hr.Failed)
            {
                return hr;
            }
            else
            {
                // The tag pointers are Optional and go through as received; the implementation
                // uses them to name the operation that failed.
                return that.EndDraw(tag1, tag2);
            }
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Native entry for GetPixelFormat. It returns the format struct by value, so a failure cannot
    /// be signalled and ends the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe D2D1_PIXEL_FORMAT GetPixelFormat(ID2D1DCRenderTarget* pThis)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            return that.GetPixelFormat();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for SetDpi. Both values are floats passed as received, with no range check
    /// here.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void SetDpi(ID2D1DCRenderTarget* pThis, float dpiX, float dpiY)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.SetDpi(dpiX, dpiY);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// GetDpi with two out floats. dpiY is pinned before dpiX, but both are in scope for the call,
    /// and the callee writes each one through its pointer.
    /// </summary>
    internal unsafe void GetDpi(out float dpiX, out float dpiY)
    {
        fixed (float* dpiYLocal = &dpiY)
        {
            fixed (float* dpiXLocal = &dpiX)
            {
                this.GetDpi(dpiXLocal, dpiYLocal);
            }
        }
    }

    /// <summary>
    /// Native entry for GetDpi. It forwards the two float pointers to the implementation, which
    /// writes the horizontal and vertical values.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void GetDpi(ID2D1DCRenderTarget* pThis, float* dpiX, float* dpiY)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            that.GetDpi(dpiX, dpiY);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for GetSize. In Direct2D this size is in device-independent pixels, where
    /// pixels = DIPs × DPI / 96; at 192 DPI, a 200 pixel wide target reports 100.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe D2D_SIZE_F GetSize(ID2D1DCRenderTarget* pThis)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            return that.GetSize();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for GetPixelSize, the pixel-unit counterpart of GetSize; both sizes are equal
    /// at 96 DPI.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe D2D_SIZE_U GetPixelSize(ID2D1DCRenderTarget* pThis)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            return that.GetPixelSize();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry for GetMaximumBitmapSize. It returns a uint directly, so on failure the process
    /// ends instead of the call returning a sentinel value.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe uint GetMaximumBitmapSize(ID2D1DCRenderTarget* pThis)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            return that.GetMaximumBitmapSize();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// By-reference IsSupported: pins the render target properties and returns the callee's BOOL, a
    /// Win32 integer where any nonzero value means true.
    /// </summary>
    internal unsafe BOOL IsSupported(in D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties)
    {
        fixed (D2D1_RENDER_TARGET_PROPERTIES* renderTargetPropertiesLocal = &renderTargetProperties)
        {
            return this.IsSupported(renderTargetPropertiesLocal);
        }
    }

    /// <summary>
    /// Native entry for IsSupported. The BOOL result is passed back unchanged from the
    /// implementation.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe BOOL IsSupported(ID2D1DCRenderTarget* pThis, D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DCRenderTarget, Interface>(pThis, out var that);
            hr.ThrowOnFailure();
            return that.IsSupported(renderTargetProperties);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Managed view of the COM interface. ComImport with InterfaceIsIUnknown makes the runtime
    /// assume the three IUnknown slots before the first declared method. Classic COM interop does
    /// not lay out base interface methods in a derived interface's vtable, so every inherited
    /// member is declared again here, in native slot order.
    /// </summary>
    [ComImport]
    [Guid("1C51BC64-DE61-46FD-9899-63A5D8F03950")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows6.1")]
    internal interface Interface : ID2D1Resource.Interface, ID2D1RenderTarget.Interface
    {
        /// <summary>
        /// PreserveSig keeps each signature exactly as native code sees it: HRESULTs come back as
        /// values and are never turned into exceptions, and void stays void. This first member
        /// fills slot 3, right after Release.
        /// </summary>
        [PreserveSig]
        unsafe void GetFactory(ID2D1Factory** factory);

        /// <summary>
        /// Members from here through IsSupported follow the render target's native order; moving
        /// any one of them shifts every later slot.
        /// </summary>
        [PreserveSig]
        unsafe HRESULT CreateBitmap(D2D_SIZE_U size, [Optional] void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

        [PreserveSig]
        unsafe HRESULT CreateBitmapFromWicBitmap(IWICBitmapSource* wicBitmapSource, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

        [PreserveSig]
        unsafe HRESULT CreateSharedBitmap(Guid* riid, void* data, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

        [PreserveSig]
        unsafe HRESULT CreateBitmapBrush([Optional] ID2D1Bitmap* bitmap, [Optional] D2D1_BITMAP_BRUSH_PROPERTIES* bitmapBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush** bitmapBrush);

        [PreserveSig]
        unsafe HRESULT CreateSolidColorBrush(D2D1_COLOR_F* color, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1SolidColorBrush** solidColorBrush);

        [PreserveSig]
        unsafe HRESULT CreateGradientStopCollection(D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection);

        [PreserveSig]
        unsafe HRESULT CreateLinearGradientBrush(D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES* linearGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1LinearGradientBrush** linearGradientBrush);

        [PreserveSig]
        unsafe HRESULT CreateRadialGradientBrush(D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES* radialGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1RadialGradientBrush** radialGradientBrush);

        [PreserveSig]
        unsafe HRESULT CreateCompatibleRenderTarget([Optional] D2D_SIZE_F* desiredSize, [Optional] D2D_SIZE_U* desiredPixelSize, [Optional] D2D1_PIXEL_FORMAT* desiredFormat, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS options, ID2D1BitmapRenderTarget** bitmapRenderTarget);

        [PreserveSig]
        unsafe HRESULT CreateLayer([Optional] D2D_SIZE_F* size, ID2D1Layer** layer);

        [PreserveSig]
        unsafe HRESULT CreateMesh(ID2D1Mesh** mesh);

        /// <summary>
        /// The drawing calls return void natively, so a managed implementation has no way to report
        /// failure through them other than throwing, which the entries above turn into FailFast.
        /// </summary>
        [PreserveSig]
        unsafe void DrawLine(D2D_POINT_2F point0, D2D_POINT_2F point1, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

        [PreserveSig]
        unsafe void DrawRectangle(D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

        [PreserveSig]
        unsafe void FillRectangle(D2D_RECT_F* rect, ID2D1Brush* brush);

        [PreserveSig]
        unsafe void DrawRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

        [PreserveSig]
        unsafe void FillRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush);

        [PreserveSig]
        unsafe void DrawEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

        [PreserveSig]
        unsafe void FillEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush);

        [PreserveSig]
        unsafe void DrawGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

        [PreserveSig]
        unsafe void FillGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, [Optional] ID2D1Brush* opacityBrush);

        [PreserveSig]
        unsafe void FillMesh(ID2D1Mesh* mesh, ID2D1Brush* brush);

        [PreserveSig]
        unsafe void FillOpacityMask(ID2D1Bitmap* opacityMask, ID2D1Brush* brush, D2D1_OPACITY_MASK_CONTENT content, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle);

        [PreserveSig]
        unsafe void DrawBitmap(ID2D1Bitmap* bitmap, [Optional] D2D_RECT_F* destinationRectangle, float opacity, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, [Optional] D2D_RECT_F* sourceRectangle);

        [PreserveSig]
        unsafe void DrawText(PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode);

        [PreserveSig]
        unsafe void DrawTextLayout(D2D_POINT_2F origin, IDWriteTextLayout* textLayout, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options);

        [PreserveSig]
        unsafe void DrawGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode);

        [PreserveSig]
        unsafe void SetTransform(D2D_MATRIX_3X2_F* transform);

        [PreserveSig]
        unsafe void GetTransform(D2D_MATRIX_3X2_F* transform);

        [PreserveSig]
        void SetAntialiasMode(D2D1_ANTIALIAS_MODE antialiasMode);

        [PreserveSig]
        D2D1_ANTIALIAS_MODE GetAntialiasMode();

        [PreserveSig]
        void SetTextAntialiasMode(D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode);

        [PreserveSig]
        D2D1_TEXT_ANTIALIAS_MODE GetTextAntialiasMode();

        [PreserveSig]
        unsafe void SetTextRenderingParams([Optional] IDWriteRenderingParams* textRenderingParams);

        [PreserveSig]
        unsafe void GetTextRenderingParams(IDWriteRenderingParams** textRenderingParams);

        [PreserveSig]
        void SetTags(ulong tag1, ulong tag2);

        [PreserveSig]
        unsafe void GetTags([Optional] ulong* tag1, [Optional] ulong* tag2);

        [PreserveSig]
        unsafe void PushLayer(D2D1_LAYER_PARAMETERS* layerParameters, [Optional] ID2D1Layer* layer);

        [PreserveSig]
        void PopLayer();

        /// <summary>
        /// Flush and EndDraw are the only render-target members after the factory methods that
        /// return HRESULT, so they are the only ones where a failed draw batch can be reported.
        /// </summary>
        [PreserveSig]
        unsafe HRESULT Flush([Optional] ulong* tag1, [Optional] ulong* tag2);

        [PreserveSig]
        unsafe void SaveDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);

        [PreserveSig]
        unsafe void RestoreDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);

        [PreserveSig]
        unsafe void PushAxisAlignedClip(D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode);

        [PreserveSig]
        void PopAxisAlignedClip();

        [PreserveSig]
        unsafe void Clear([Optional] D2D1_COLOR_F* clearColor);

        /// <summary>
        /// BeginDraw returns nothing; errors in the batch it opens surface only through Flush or
        /// EndDraw.
        /// </summary>
        [PreserveSig]
        void BeginDraw();

        [PreserveSig]
        unsafe HRESULT EndDraw([Optional] ulong* tag1, [Optional] ulong* tag2);

        [PreserveSig]
        D2D1_PIXEL_FORMAT GetPixelFormat();

        [PreserveSig]
        void SetDpi(float dpiX, float dpiY);

        [PreserveSig]
        unsafe void GetDpi(float* dpiX, float* dpiY);

        [PreserveSig]
        D2D_SIZE_F GetSize();

        [PreserveSig]
        D2D_SIZE_U GetPixelSize();

        [PreserveSig]
        uint GetMaximumBitmapSize();

        [PreserveSig]
        unsafe BOOL IsSupported(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties);

        /// <summary>
        /// BindDC is declared last because its slot follows all the inherited ones; adding a member
        /// before it would move its slot.
        /// </summary>
        [PreserveSig]
        unsafe HRESULT BindDC(HDC hDC, RECT* pSubRect);
    }

    /// <summary>
    /// The vtable layout itself, one function pointer per slot in native order. It has 58 slots:
    /// three for IUnknown, GetFactory, the 53 from CreateBitmap through IsSupported, and BindDC.
    /// Each slot's offset is its index times the pointer size, so BindDC at index 57 sits 456 bytes
    /// in on 64-bit.
    /// </summary>
    internal struct VirtualTable
    {
        /// <summary>
        /// Every slot takes the object pointer as its first argument, the explicit form of the
        /// implicit this in C++. Stdcall matters on 32-bit x86; 64-bit Windows has a single calling
        /// convention, so the annotation has no effect there.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, Guid*, void**, HRESULT> QueryInterfaceSlot;
        /// <summary>
        /// AddRef and Release return the new reference count as a uint, not an HRESULT.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, uint> AddRefSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, uint> ReleaseSlot;
        /// <summary>
        /// Slot 3, GetFactory, is the one member the interface takes from ID2D1Resource; every
        /// render-target slot follows it.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, ID2D1Factory**, void> GetFactorySlot;
        /// <summary>
        /// Pointer parameters marked Optional in Interface appear here as plain pointers; the
        /// function pointer type carries no optional marking.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateBitmapSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, IWICBitmapSource*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateBitmapFromWicBitmapSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, Guid*, void*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateSharedBitmapSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, ID2D1Bitmap*, D2D1_BITMAP_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1BitmapBrush**, HRESULT> CreateBitmapBrushSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_COLOR_F*, D2D1_BRUSH_PROPERTIES*, ID2D1SolidColorBrush**, HRESULT> CreateSolidColorBrushSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_GRADIENT_STOP*, uint, D2D1_GAMMA, D2D1_EXTEND_MODE, ID2D1GradientStopCollection**, HRESULT> CreateGradientStopCollectionSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1LinearGradientBrush**, HRESULT> CreateLinearGradientBrushSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1RadialGradientBrush**, HRESULT> CreateRadialGradientBrushSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_SIZE_F*, D2D_SIZE_U*, D2D1_PIXEL_FORMAT*, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS, ID2D1BitmapRenderTarget**, HRESULT> CreateCompatibleRenderTargetSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_SIZE_F*, ID2D1Layer**, HRESULT> CreateLayerSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, ID2D1Mesh**, HRESULT> CreateMeshSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_POINT_2F, D2D_POINT_2F, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawLineSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_RECT_F*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawRectangleSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_RECT_F*, ID2D1Brush*, void> FillRectangleSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_ROUNDED_RECT*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawRoundedRectangleSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_ROUNDED_RECT*, ID2D1Brush*, void> FillRoundedRectangleSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_ELLIPSE*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawEllipseSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_ELLIPSE*, ID2D1Brush*, void> FillEllipseSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, ID2D1Geometry*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawGeometrySlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, ID2D1Geometry*, ID2D1Brush*, ID2D1Brush*, void> FillGeometrySlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, ID2D1Mesh*, ID2D1Brush*, void> FillMeshSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, ID2D1Bitmap*, ID2D1Brush*, D2D1_OPACITY_MASK_CONTENT, D2D_RECT_F*, D2D_RECT_F*, void> FillOpacityMaskSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, ID2D1Bitmap*, D2D_RECT_F*, float, D2D1_BITMAP_INTERPOLATION_MODE, D2D_RECT_F*, void> DrawBitmapSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE, void> DrawTextSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_POINT_2F, IDWriteTextLayout*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, void> DrawTextLayoutSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, DWRITE_MEASURING_MODE, void> DrawGlyphRunSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_MATRIX_3X2_F*, void> SetTransformSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_MATRIX_3X2_F*, void> GetTransformSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_ANTIALIAS_MODE, void> SetAntialiasModeSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_ANTIALIAS_MODE> GetAntialiasModeSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_TEXT_ANTIALIAS_MODE, void> SetTextAntialiasModeSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_TEXT_ANTIALIAS_MODE> GetTextAntialiasModeSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, IDWriteRenderingParams*, void> SetTextRenderingParamsSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, IDWriteRenderingParams**, void> GetTextRenderingParamsSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, ulong, ulong, void> SetTagsSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, ulong*, ulong*, void> GetTagsSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_LAYER_PARAMETERS*, ID2D1Layer*, void> PushLayerSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, void> PopLayerSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, ulong*, ulong*, HRESULT> FlushSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, ID2D1DrawingStateBlock*, void> SaveDrawingStateSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, ID2D1DrawingStateBlock*, void> RestoreDrawingStateSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_RECT_F*, D2D1_ANTIALIAS_MODE, void> PushAxisAlignedClipSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, void> PopAxisAlignedClipSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_COLOR_F*, void> ClearSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, void> BeginDrawSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, ulong*, ulong*, HRESULT> EndDrawSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_PIXEL_FORMAT> GetPixelFormatSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, float, float, void> SetDpiSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, float*, float*, void> GetDpiSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_SIZE_F> GetSizeSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_SIZE_U> GetPixelSizeSlot;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, uint> GetMaximumBitmapSizeSlot;
        /// <summary>
        /// The last slot inherited from the render target; its BOOL return matches the managed
        /// IsSupported.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_RENDER_TARGET_PROPERTIES*, BOOL> IsSupportedSlot;
        /// <summary>
        /// BindDC's slot, the only one after the render-target block. Its signature must match the
        /// static BindDC entry above so that entry's address can be stored here.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, HDC, RECT*, HRESULT> BindDCSlot;
    }
}
