using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32.Graphics.Direct2D;

[global::System.Runtime.InteropServices.Guid("8C427831-3D90-4476-B647-C4FAE349E4DB")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1DeviceContext4 : IVTable<ID2D1DeviceContext4, ID2D1DeviceContext4.VirtualTable>, IVTable, IComIID
{
    /// <summary>
    /// The vtable pointer must stay the first and only field. Native callers treat a pointer to
    /// this struct as a COM interface pointer and read the function table from offset zero.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Both the in and out arguments are pinned with fixed only for the length of the call. The
    /// native side must not keep riid's address after it returns.
    /// </summary>
    internal HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
    {
        fixed (void** __ppvObject_native = &ppvObject)
        {
            fixed (global::System.Guid* __riid_native = &riid)
            {
                return QueryInterface(__riid_native, __ppvObject_native);
            }
        }
    }

    /// <summary>
    /// Native code calls this through the vtable with the stdcall convention. Managed code must not
    /// call it directly, and its signature must match the native slot exactly.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void GetFactory(ID2D1DeviceContext4* pThis, ID2D1Factory** factory)
    {
        try
        {
            // UnwrapCCW turns the native this-pointer back into the managed object behind it. On
            // failure the returned code reports why, and ____target must not be used.
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            // GetFactory returns void, so a failed unwrap cannot be reported as a result code. It
            // is raised as an exception here and ends in the FailFast below.
            hr.ThrowOnFailure();

            ____target.GetFactory(factory);
        }
        catch (global::System.Exception ex)
        {
            // An exception must never unwind out of an UnmanagedCallersOnly method into native
            // code. A void COM method has no result code to carry the error, so the process is
            // ended with the exception attached.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            // FailFast ends the process, so this rethrow never runs.
            throw;
        }
    }

    /// <summary>
    /// bitmapProperties is pinned only while the nested call runs. The callee must copy what it
    /// needs before returning.
    /// </summary>
    internal void CreateBitmap(global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, void* srcData, uint pitch, in D2D1_BITMAP_PROPERTIES bitmapProperties, ID2D1Bitmap** bitmap)
    {
        fixed (D2D1_BITMAP_PROPERTIES* __bitmapProperties_native = &bitmapProperties)
        {
            // srcData and pitch pass through unchanged. srcData may be null, as the Optional
            // marker on the native overload allows, and pitch is then left to the implementation.
            CreateBitmap(size, srcData, pitch, __bitmapProperties_native, bitmap);
        }
    }

    /// <summary>
    /// The HRESULT-returning entry points all follow one pattern. An unwrap failure or a thrown
    /// exception becomes the returned code, and nothing escapes to native code.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateBitmap(ID2D1DeviceContext4* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, [global::System.Runtime.InteropServices.Optional] void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            // The unwrap failure code goes straight back to the native caller, and the managed
            // implementation is not called.
            if (hr.Failed) return hr;

            return ____target.CreateBitmap(size, srcData, pitch, bitmapProperties, bitmap);
        }
        catch (global::System.Exception ex)
        {
            // Every managed exception becomes its HResult, so native callers only ever see a
            // result code from this entry point.
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateBitmapFromWicBitmap(ID2D1DeviceContext4* pThis, IWICBitmapSource* wicBitmapSource, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            if (hr.Failed) return hr;

            return ____target.CreateBitmapFromWicBitmap(wicBitmapSource, bitmapProperties, bitmap);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateSharedBitmap(ID2D1DeviceContext4* pThis, global::System.Guid* riid, void* data, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            // riid and data are forwarded untouched. How data is interpreted depends on riid, and
            // that is left to the implementation.
            if (hr.Failed) return hr;

            return ____target.CreateSharedBitmap(riid, data, bitmapProperties, bitmap);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateBitmapBrush(ID2D1DeviceContext4* pThis, [global::System.Runtime.InteropServices.Optional] ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_BRUSH_PROPERTIES* bitmapBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush** bitmapBrush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            // bitmap, both property pointers and the output may arrive null where marked Optional.
            // They are passed on as-is, with no defaults filled in here.
            if (hr.Failed) return hr;

            return ____target.CreateBitmapBrush(bitmap, bitmapBrushProperties, brushProperties, bitmapBrush);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateSolidColorBrush(ID2D1DeviceContext4* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_COLOR_F* color, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1SolidColorBrush** solidColorBrush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            // A null brushProperties is forwarded unchanged. color is not marked Optional, so
            // callers are expected to pass a valid pointer.
            if (hr.Failed) return hr;

            return ____target.CreateSolidColorBrush(color, brushProperties, solidColorBrush);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>Creates a gradient stop collection from an array of gradient stops that describes the location and color of each gradient stop. You can use the resulting <c>ID2D1GradientStopCollection</c> to create a linear gradient or radial gradient brush.</summary>
    /// <param name="gradientStops">An array of <c>D2D1_GRADIENT_STOP</c> structures that describes the color and position of each gradient stop.</param>
    /// <param name="colorInterpolationGamma">A constant value that specifies whether the interpolation of the colors in the gradient stop collection is performed in gamma 2.2 or gamma 1.0 color space.<c>D2D1_GAMMA</c></param>
    /// <param name="extendMode">A constant value that specifies the behavior of the gradient outside the normalized range.<c>D2D1_EXTEND_MODE</c></param>
    /// <param name="gradientStopCollection">
    /// When this method returns, contains the address of a pointer to the created gradient stop collection. If an error occurs, <c>NULL</c> is stored in the out parameter. This parameter is passed uninitialized.<c>ID2D1GradientStopCollection</c>
    /// </param>
    internal void CreateGradientStopCollection(global::System.ReadOnlySpan<global::Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP> gradientStops, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection)
    {
        // Pinning an empty span gives a null pointer. The count passed alongside is then 0, so the
        // implementation must not read through the pointer when the count is zero.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* __gradientStops_native = gradientStops)
        {
            // The count comes from the span length, so pointer and count always describe the same
            // buffer. For example, three stops give a count of 3.
            CreateGradientStopCollection(__gradientStops_native, (uint)gradientStops.Length, colorInterpolationGamma, extendMode, gradientStopCollection);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateGradientStopCollection(ID2D1DeviceContext4* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            if (hr.Failed) return hr;

            return ____target.CreateGradientStopCollection(gradientStops, gradientStopsCount, colorInterpolationGamma, extendMode, gradientStopCollection);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateLinearGradientBrush(ID2D1DeviceContext4* pThis, D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES* linearGradientBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1LinearGradientBrush** linearGradientBrush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            if (hr.Failed) return hr;

            return ____target.CreateLinearGradientBrush(linearGradientBrushProperties, brushProperties, gradientStopCollection, linearGradientBrush);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateRadialGradientBrush(ID2D1DeviceContext4* pThis, D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES* radialGradientBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1RadialGradientBrush** radialGradientBrush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            if (hr.Failed) return hr;

            return ____target.CreateRadialGradientBrush(radialGradientBrushProperties, brushProperties, gradientStopCollection, radialGradientBrush);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateCompatibleRenderTarget(ID2D1DeviceContext4* pThis, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F* desiredSize, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U* desiredPixelSize, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D1_PIXEL_FORMAT* desiredFormat, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS options, ID2D1BitmapRenderTarget** bitmapRenderTarget)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            // Each desired size and format pointer is Optional and may be null. The wrapper does
            // not substitute values.
            if (hr.Failed) return hr;

            return ____target.CreateCompatibleRenderTarget(desiredSize, desiredPixelSize, desiredFormat, options, bitmapRenderTarget);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateLayer(ID2D1DeviceContext4* pThis, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F* size, ID2D1Layer** layer)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            // A null size is forwarded as-is. Choosing a layer size in that case is up to the
            // implementation.
            if (hr.Failed) return hr;

            return ____target.CreateLayer(size, layer);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT CreateMesh(ID2D1DeviceContext4* pThis, ID2D1Mesh** mesh)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            if (hr.Failed) return hr;

            return ____target.CreateMesh(mesh);
        }
        catch (global::System.Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>Draws a line between the specified points using the specified stroke style.</summary>
    /// <param name="point0">The start point of the line to draw, in device-independent pixels.</param>
    /// <param name="point1">The end point of the line to draw.</param>
    /// <param name="brush">The brush used to paint the line's stroke.<c>ID2D1Brush</c></param>
    /// <param name="strokeWidth">The width of the stroke with which the line is outlined, in device-independent pixels.</param>
    /// <param name="strokeStyle">An <c>ID2D1StrokeStyle</c> object that specifies line cap, line join, and dashing properties for the shape's stroke. You can specify <c>NULL</c> for this stroke style.<c>ID2D1StrokeStyle</c></param>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void DrawLine(ID2D1DeviceContext4* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point0, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point1, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            // Drawing methods return void, so a failed unwrap is thrown and then turned into
            // FailFast. It is never silently ignored.
            hr.ThrowOnFailure();

            ____target.DrawLine(point0, point1, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception ex)
        {
            // A drawing call cannot report errors to its native caller, so any exception from the
            // implementation ends the process here.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>Draws the outline of a rectangle that has the specified dimensions and stroke style.</summary>
    /// <param name="rect">The dimensions, in device-independent pixels, of the rectangle to draw.</param>
    /// <param name="brush">The brush used to paint the rectangle's outline.<c>ID2D1Brush</c></param>
    /// <param name="strokeWidth">The width of the stroke by which the rectangle is outlined, in device-independent pixels.</param>
    /// <param name="strokeStyle">An <c>ID2D1StrokeStyle</c> object that specifies line cap, line join, and dashing properties for the shape's stroke. You can specify <c>NULL</c> for this stroke style.<c>ID2D1StrokeStyle</c></param>
    internal void DrawRectangle(in global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F rect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
    {
        // rect is pinned so the native-shaped overload receives a stable pointer. The pointer is
        // valid only during this call.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* __rect_native = &rect)
        {
            DrawRectangle(__rect_native, brush, strokeWidth, strokeStyle);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void DrawRectangle(ID2D1DeviceContext4* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            hr.ThrowOnFailure();

            ____target.DrawRectangle(rect, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>Paints the interior of the specified rectangle.</summary>
    /// <param name="rect">The dimensions, in device-independent pixels, of the rectangle to paint.</param>
    /// <param name="brush">The brush used to paint the region inside the specified rectangle.<c>ID2D1Brush</c></param>
    internal void FillRectangle(in global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F rect, ID2D1Brush* brush)
    {
        // Pinning lets a caller pass a stack local by in reference without copying it to the heap.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* __rect_native = &rect)
        {
            FillRectangle(__rect_native, brush);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void FillRectangle(ID2D1DeviceContext4* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rect, ID2D1Brush* brush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            hr.ThrowOnFailure();

            ____target.FillRectangle(rect, brush);
        }
        catch (global::System.Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>Draws the outline of a rounded rectangle with the specified geometry and stroke style.</summary>
    /// <param name="roundedRect">The geometry, in device-independent pixels, of the rounded rectangle to draw.<c>D2D1_ROUNDED_RECT</c></param>
    /// <param name="brush">The brush used to draw the rounded rectangle's outline.<c>ID2D1Brush</c></param>
    /// <param name="strokeWidth">The width of the stroke, in device-independent pixels.</param>
    /// <param name="strokeStyle">An <c>ID2D1StrokeStyle</c> object that specifies line cap, line join, and dashing properties for the shape's stroke. You can specify <c>NULL</c> for this stroke style.<c>ID2D1StrokeStyle</c></param>
    internal void DrawRoundedRectangle(in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
    {
        // roundedRect is pinned only for the nested call.
        fixed (D2D1_ROUNDED_RECT* __roundedRect_native = &roundedRect)
        {
            DrawRoundedRectangle(__roundedRect_native, brush, strokeWidth, strokeStyle);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void DrawRoundedRectangle(ID2D1DeviceContext4* pThis, D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            hr.ThrowOnFailure();

            ____target.DrawRoundedRectangle(roundedRect, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>Paints the interior of the specified rounded rectangle.</summary>
    /// <param name="roundedRect">The geometry, in device-independent pixels, of the rounded rectangle to draw.<c>D2D1_ROUNDED_RECT</c></param>
    /// <param name="brush">The brush used to paint the interior of the specified rounded rectangle.<c>ID2D1Brush</c></param>
    internal void FillRoundedRectangle(in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush)
    {
        fixed (D2D1_ROUNDED_RECT* __roundedRect_native = &roundedRect)
        {
            FillRoundedRectangle(__roundedRect_native, brush);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void FillRoundedRectangle(ID2D1DeviceContext4* pThis, D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            hr.ThrowOnFailure();

            ____target.FillRoundedRectangle(roundedRect, brush);
        }
        catch (global::System.Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>Draws the outline of the specified ellipse using the specified stroke style.</summary>
    /// <param name="ellipse">The center point, x-radius, and y-radius of the ellipse to draw, in device-independent pixels.<c>D2D1_ELLIPSE</c></param>
    /// <param name="brush">The brush used to paint the ellipse's outline.<c>ID2D1Brush</c></param>
    /// <param name="strokeWidth">The width of the stroke, in device-independent pixels.</param>
    /// <param name="strokeStyle">An <c>ID2D1StrokeStyle</c> object that specifies line cap, line join, and dashing properties for the shape's stroke. You can specify <c>NULL</c> for this stroke style.<c>ID2D1StrokeStyle</c></param>
    internal void DrawEllipse(in D2D1_ELLIPSE ellipse, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
    {
        // ellipse is pinned only for the nested call.
        fixed (D2D1_ELLIPSE* __ellipse_native = &ellipse)
        {
            DrawEllipse(__ellipse_native, brush, strokeWidth, strokeStyle);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void DrawEllipse(ID2D1DeviceContext4* pThis, D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            hr.ThrowOnFailure();

            ____target.DrawEllipse(ellipse, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>Paints the interior of the specified ellipse.</summary>
    /// <param name="ellipse">The center point, x-radius, and y-radius of the ellipse to draw, in device-independent pixels.<c>D2D1_ELLIPSE</c></param>
    /// <param name="brush">The brush used to paint the interior of the ellipse.<c>ID2D1Brush</c></param>
    internal void FillEllipse(in D2D1_ELLIPSE ellipse, ID2D1Brush* brush)
    {
        fixed (D2D1_ELLIPSE* __ellipse_native = &ellipse)
        {
            FillEllipse(__ellipse_native, brush);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void FillEllipse(ID2D1DeviceContext4* pThis, D2D1_ELLIPSE* ellipse, ID2D1Brush* brush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            hr.ThrowOnFailure();

            ____target.FillEllipse(ellipse, brush);
        }
        catch (global::System.Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void DrawGeometry(ID2D1DeviceContext4* pThis, ID2D1Geometry* geometry, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            hr.ThrowOnFailure();

            ____target.DrawGeometry(geometry, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void FillGeometry(ID2D1DeviceContext4* pThis, ID2D1Geometry* geometry, ID2D1Brush* brush, [global::System.Runtime.InteropServices.Optional] ID2D1Brush* opacityBrush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            hr.ThrowOnFailure();

            // opacityBrush may be null, as the Optional marker allows. geometry and brush are not
            // marked Optional.
            ____target.FillGeometry(geometry, brush, opacityBrush);
        }
        catch (global::System.Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void FillMesh(ID2D1DeviceContext4* pThis, ID2D1Mesh* mesh, ID2D1Brush* brush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            hr.ThrowOnFailure();

            ____target.FillMesh(mesh, brush);
        }
        catch (global::System.Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void FillOpacityMask(ID2D1DeviceContext4* pThis, ID2D1Bitmap* opacityMask, ID2D1Brush* brush, D2D1_OPACITY_MASK_CONTENT content, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            hr.ThrowOnFailure();

            // Both rectangles are Optional and may be null. They reach the implementation
            // unchanged.
            ____target.FillOpacityMask(opacityMask, brush, content, destinationRectangle, sourceRectangle);
        }
        catch (global::System.Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>Draws a bitmap to the render target.</summary>
    /// <param name="bitmap">An <c>ID2D1Bitmap</c> interface that represents the bitmap image to paint to the render target.</param>
    /// <param name="destinationRectangle">The size and position, in device-independent pixels, of the area to which the bitmap is drawn.</param>
    /// <param name="opacity">The opacity (transparency level) to apply to the bitmap being drawn. This value will be clamped to the range 0 to 1</param>
    /// <param name="interpolationMode">The interpolation mode to use if scaling is necessary to draw the bitmap to the output context. This can be nearest neighbor or linear interpolation mode.</param>
    /// <param name="sourceRectangle">
    /// The size and position, in device-independent pixels, of the area within the bitmap to draw. If NULL, then the entire bitmap is drawn.<c>D2D1_RECT_F</c>
    ///  </param>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void DrawBitmap(ID2D1DeviceContext4* pThis, ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, float opacity, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            hr.ThrowOnFailure();

            // opacity is forwarded without clamping here. Any clamping to the range 0 to 1 happens
            // in the implementation.
            ____target.DrawBitmap(bitmap, destinationRectangle, opacity, interpolationMode, sourceRectangle);
        }
        catch (global::System.Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>Draws the specified text using the format information provided by an <c>IDWriteTextFormat</c> object.</summary>
    /// <param name="string">The text to draw.</param>
    /// <param name="stringLength">The number of characters in the string pointed to by the string parameter.</param>
    /// <param name="textFormat">An <c>IDWriteTextFormat</c> interface that specifies text format parameters such as font size and font family.<c>IDWriteTextFormat</c></param>
    /// <param name="layoutRect">The size and position, in device-independent pixels, of the layout box that the text should fill.<c>D2D1_RECT_F</c></param>
    /// <param name="defaultFillBrush">The brush used to paint the text.<c>ID2D1Brush</c></param>
    /// <param name="options">Specifies whether the text should be snapped to pixel boundaries and whether the text should be clipped to the layout rectangle.<c>D2D1_DRAW_TEXT_OPTIONS</c></param>
    /// <param name="measuringMode">Specifies how glyphs should be rounded off for display on a per-pixel basis.<c>DWRITE_MEASURING_MODE</c></param>
    internal void DrawText(string @string, uint stringLength, IDWriteTextFormat* textFormat, in global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode)
    {
        // layoutRect and the string stay pinned together only for the nested call. Neither pointer
        // may be kept after DrawText returns.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* __layoutRect_native = &layoutRect)
        {
            // Pinning a string yields a pointer to its first character, or null when @string is
            // null. The native text is therefore not guaranteed a terminator the implementation
            // can rely on.
            fixed (char* __string_native = @string)
            {
                // stringLength is passed as given and is not taken from @string.Length. It must
                // not be larger than the string, or the implementation reads past the pinned
                // characters.
                DrawText((PCWSTR)__string_native, stringLength, textFormat, __layoutRect_native, defaultFillBrush, options, measuringMode);
            }
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void DrawText(ID2D1DeviceContext4* pThis, PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            hr.ThrowOnFailure();

            ____target.DrawText(@string, stringLength, textFormat, layoutRect, defaultFillBrush, options, measuringMode);
        }
        catch (global::System.Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>Draws the formatted text described by the specified <c>IDWriteTextLayout</c> object.</summary>
    /// <param name="origin">The point, described in device-independent pixels, at which the top/left corner of the text is drawn.<c>D2D1_POINT_2F</c></param>
    /// <param name="textLayout">The formatted text to draw.<c>IDWriteTextLayout</c></param>
    /// <param name="defaultFillBrush">The brush used to draw the text.<c>ID2D1Brush</c></param>
    /// <param name="options">Specifies whether the text should be snapped to pixel boundaries.<c>D2D1_DRAW_TEXT_OPTIONS</c></param>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void DrawTextLayout(ID2D1DeviceContext4* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F origin, IDWriteTextLayout* textLayout, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var ____target);
            hr.ThrowOnFailure();

            // origin arrives by value, so unlike the rectangle overloads it needs no pinning.
            ____target.DrawTextLayout(origin, textLayout, defaultFillBrush, options);
        }
        catch (global::System.Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }
}
