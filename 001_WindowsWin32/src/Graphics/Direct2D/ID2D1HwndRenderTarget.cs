using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32.Graphics.Direct2D;

/// <summary>Provides a render target that renders content to a window.</summary>
[Guid("2CD90698-12E2-11DC-9FED-001143A055F9")]
[SupportedOSPlatform("windows6.1")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1HwndRenderTarget : IVTable<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.FunctionTable>, IVTable, IComIID
{
    internal static readonly Guid IID_Guid = new(0x2CD90698, 0x12E2, 0x11DC, 0x9F, 0xED, 0x00, 0x11, 0x43, 0xA0, 0x55, 0xF9);
    private void** lpVtbl;

    internal unsafe HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        {
            fixed (Guid* riidLocal = &riid)
            {
                return this.QueryInterface(riidLocal, ppvObjectLocal);
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void GetFactory(
        /* this */ ID2D1HwndRenderTarget* @this,
        /* [out] */ ID2D1Factory** factory)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.GetFactory(factory);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    internal unsafe void CreateBitmap(D2D_SIZE_U size, void* srcData, uint pitch, in D2D1_BITMAP_PROPERTIES bitmapProperties, ID2D1Bitmap** bitmap)
    {
        fixed (D2D1_BITMAP_PROPERTIES* bitmapPropertiesLocal = &bitmapProperties)
        {
            this.CreateBitmap(size, srcData, pitch, bitmapPropertiesLocal, bitmap);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe Foundation.HRESULT CreateBitmap(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D_SIZE_U size,
        [Optional] void* srcData,
        uint pitch,
        D2D1_BITMAP_PROPERTIES* bitmapProperties,
        /* [out] */ ID2D1Bitmap** bitmap)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            if (__result.Failed)
                return __result;
            return __target.CreateBitmap(size, srcData, pitch, bitmapProperties, bitmap);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe Foundation.HRESULT CreateBitmapFromWicBitmap(
        /* this */ ID2D1HwndRenderTarget* @this,
        IWICBitmapSource* wicBitmapSource,
        [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties,
        /* [out] */ ID2D1Bitmap** bitmap)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            if (__result.Failed)
                return __result;
            return __target.CreateBitmapFromWicBitmap(wicBitmapSource, bitmapProperties, bitmap);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe Foundation.HRESULT CreateSharedBitmap(
        /* this */ ID2D1HwndRenderTarget* @this,
        Guid* riid,
        void* data,
        [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties,
        /* [out] */ ID2D1Bitmap** bitmap)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            if (__result.Failed)
                return __result;
            return __target.CreateSharedBitmap(riid, data, bitmapProperties, bitmap);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe Foundation.HRESULT CreateBitmapBrush(
        /* this */ ID2D1HwndRenderTarget* @this,
        [Optional] ID2D1Bitmap* bitmap,
        [Optional] D2D1_BITMAP_BRUSH_PROPERTIES* bitmapBrushProperties,
        [Optional] D2D1_BRUSH_PROPERTIES* brushProperties,
        /* [out] */ ID2D1BitmapBrush** bitmapBrush)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            if (__result.Failed)
                return __result;
            return __target.CreateBitmapBrush(bitmap, bitmapBrushProperties, brushProperties, bitmapBrush);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe Foundation.HRESULT CreateSolidColorBrush(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D1_COLOR_F* color,
        [Optional] D2D1_BRUSH_PROPERTIES* brushProperties,
        /* [out] */ ID2D1SolidColorBrush** solidColorBrush)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            if (__result.Failed)
                return __result;
            return __target.CreateSolidColorBrush(color, brushProperties, solidColorBrush);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    internal unsafe void CreateGradientStopCollection(ReadOnlySpan<D2D1_GRADIENT_STOP> gradientStops, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection)
    {
        fixed (D2D1_GRADIENT_STOP* gradientStopsLocal = gradientStops)
        {
            this.CreateGradientStopCollection(gradientStopsLocal, (uint)gradientStops.Length, colorInterpolationGamma, extendMode, gradientStopCollection);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe Foundation.HRESULT CreateGradientStopCollection(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D1_GRADIENT_STOP* gradientStops,
        uint gradientStopsCount,
        D2D1_GAMMA colorInterpolationGamma,
        D2D1_EXTEND_MODE extendMode,
        /* [out] */ ID2D1GradientStopCollection** gradientStopCollection)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            if (__result.Failed)
                return __result;
            return __target.CreateGradientStopCollection(gradientStops, gradientStopsCount, colorInterpolationGamma, extendMode, gradientStopCollection);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe Foundation.HRESULT CreateLinearGradientBrush(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES* linearGradientBrushProperties,
        [Optional] D2D1_BRUSH_PROPERTIES* brushProperties,
        ID2D1GradientStopCollection* gradientStopCollection,
        /* [out] */ ID2D1LinearGradientBrush** linearGradientBrush)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            if (__result.Failed)
                return __result;
            return __target.CreateLinearGradientBrush(linearGradientBrushProperties, brushProperties, gradientStopCollection, linearGradientBrush);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe Foundation.HRESULT CreateRadialGradientBrush(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES* radialGradientBrushProperties,
        [Optional] D2D1_BRUSH_PROPERTIES* brushProperties,
        ID2D1GradientStopCollection* gradientStopCollection,
        /* [out] */ ID2D1RadialGradientBrush** radialGradientBrush)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            if (__result.Failed)
                return __result;
            return __target.CreateRadialGradientBrush(radialGradientBrushProperties, brushProperties, gradientStopCollection, radialGradientBrush);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe Foundation.HRESULT CreateCompatibleRenderTarget(
        /* this */ ID2D1HwndRenderTarget* @this,
        [Optional] D2D_SIZE_F* desiredSize,
        [Optional] D2D_SIZE_U* desiredPixelSize,
        [Optional] D2D1_PIXEL_FORMAT* desiredFormat,
        D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS options,
        /* [out] */ ID2D1BitmapRenderTarget** bitmapRenderTarget)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            if (__result.Failed)
                return __result;
            return __target.CreateCompatibleRenderTarget(desiredSize, desiredPixelSize, desiredFormat, options, bitmapRenderTarget);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe Foundation.HRESULT CreateLayer(
        /* this */ ID2D1HwndRenderTarget* @this,
        [Optional] D2D_SIZE_F* size,
        /* [out] */ ID2D1Layer** layer)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            if (__result.Failed)
                return __result;
            return __target.CreateLayer(size, layer);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe Foundation.HRESULT CreateMesh(
        /* this */ ID2D1HwndRenderTarget* @this,
        /* [out] */ ID2D1Mesh** mesh)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            if (__result.Failed)
                return __result;
            return __target.CreateMesh(mesh);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawLine(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D_POINT_2F point0,
        D2D_POINT_2F point1,
        ID2D1Brush* brush,
        float strokeWidth,
        [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.DrawLine(point0, point1, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    internal unsafe void DrawRectangle(in D2D_RECT_F rect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
    {
        fixed (D2D_RECT_F* rectLocal = &rect)
        {
            this.DrawRectangle(rectLocal, brush, strokeWidth, strokeStyle);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawRectangle(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D_RECT_F* rect,
        ID2D1Brush* brush,
        float strokeWidth,
        [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.DrawRectangle(rect, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    internal unsafe void FillRectangle(in D2D_RECT_F rect, ID2D1Brush* brush)
    {
        fixed (D2D_RECT_F* rectLocal = &rect)
        {
            this.FillRectangle(rectLocal, brush);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void FillRectangle(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D_RECT_F* rect,
        ID2D1Brush* brush)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.FillRectangle(rect, brush);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    internal unsafe void DrawRoundedRectangle(in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
    {
        fixed (D2D1_ROUNDED_RECT* roundedRectLocal = &roundedRect)
        {
            this.DrawRoundedRectangle(roundedRectLocal, brush, strokeWidth, strokeStyle);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawRoundedRectangle(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D1_ROUNDED_RECT* roundedRect,
        ID2D1Brush* brush,
        float strokeWidth,
        [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.DrawRoundedRectangle(roundedRect, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    internal unsafe void FillRoundedRectangle(in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush)
    {
        fixed (D2D1_ROUNDED_RECT* roundedRectLocal = &roundedRect)
        {
            this.FillRoundedRectangle(roundedRectLocal, brush);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void FillRoundedRectangle(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D1_ROUNDED_RECT* roundedRect,
        ID2D1Brush* brush)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.FillRoundedRectangle(roundedRect, brush);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    internal unsafe void DrawEllipse(in D2D1_ELLIPSE ellipse, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
    {
        fixed (D2D1_ELLIPSE* ellipseLocal = &ellipse)
        {
            this.DrawEllipse(ellipseLocal, brush, strokeWidth, strokeStyle);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawEllipse(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D1_ELLIPSE* ellipse,
        ID2D1Brush* brush,
        float strokeWidth,
        [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.DrawEllipse(ellipse, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    internal unsafe void FillEllipse(in D2D1_ELLIPSE ellipse, ID2D1Brush* brush)
    {
        fixed (D2D1_ELLIPSE* ellipseLocal = &ellipse)
        {
            this.FillEllipse(ellipseLocal, brush);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void FillEllipse(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D1_ELLIPSE* ellipse,
        ID2D1Brush* brush)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.FillEllipse(ellipse, brush);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawGeometry(
        /* this */ ID2D1HwndRenderTarget* @this,
        ID2D1Geometry* geometry,
        ID2D1Brush* brush,
        float strokeWidth,
        [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.DrawGeometry(geometry, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void FillGeometry(
        /* this */ ID2D1HwndRenderTarget* @this,
        ID2D1Geometry* geometry,
        ID2D1Brush* brush,
        [Optional] ID2D1Brush* opacityBrush)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.FillGeometry(geometry, brush, opacityBrush);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void FillMesh(
        /* this */ ID2D1HwndRenderTarget* @this,
        ID2D1Mesh* mesh,
        ID2D1Brush* brush)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.FillMesh(mesh, brush);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void FillOpacityMask(
        /* this */ ID2D1HwndRenderTarget* @this,
        ID2D1Bitmap* opacityMask,
        ID2D1Brush* brush,
        D2D1_OPACITY_MASK_CONTENT content,
        [Optional] D2D_RECT_F* destinationRectangle,
        [Optional] D2D_RECT_F* sourceRectangle)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.FillOpacityMask(opacityMask, brush, content, destinationRectangle, sourceRectangle);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawBitmap(
        /* this */ ID2D1HwndRenderTarget* @this,
        ID2D1Bitmap* bitmap,
        [Optional] D2D_RECT_F* destinationRectangle,
        float opacity,
        D2D1_BITMAP_INTERPOLATION_MODE interpolationMode,
        [Optional] D2D_RECT_F* sourceRectangle)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.DrawBitmap(bitmap, destinationRectangle, opacity, interpolationMode, sourceRectangle);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    internal unsafe void DrawText(string @string, uint stringLength, IDWriteTextFormat* textFormat, in D2D_RECT_F layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode)
    {
        fixed (D2D_RECT_F* layoutRectLocal = &layoutRect)
        {
            fixed (char* stringLocal = @string)
            {
                this.DrawText((PCWSTR)stringLocal, stringLength, textFormat, layoutRectLocal, defaultFillBrush, options, measuringMode);
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawText(
        /* this */ ID2D1HwndRenderTarget* @this,
        PCWSTR @string,
        uint stringLength,
        IDWriteTextFormat* textFormat,
        D2D_RECT_F* layoutRect,
        ID2D1Brush* defaultFillBrush,
        D2D1_DRAW_TEXT_OPTIONS options,
        DWRITE_MEASURING_MODE measuringMode)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.DrawText(@string, stringLength, textFormat, layoutRect, defaultFillBrush, options, measuringMode);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawTextLayout(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D_POINT_2F origin,
        IDWriteTextLayout* textLayout,
        ID2D1Brush* defaultFillBrush,
        D2D1_DRAW_TEXT_OPTIONS options)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.DrawTextLayout(origin, textLayout, defaultFillBrush, options);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    internal unsafe void DrawGlyphRun(D2D_POINT_2F baselineOrigin, in DWRITE_GLYPH_RUN glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode)
    {
        fixed (DWRITE_GLYPH_RUN* glyphRunLocal = &glyphRun)
        {
            this.DrawGlyphRun(baselineOrigin, glyphRunLocal, foregroundBrush, measuringMode);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawGlyphRun(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D_POINT_2F baselineOrigin,
        DWRITE_GLYPH_RUN* glyphRun,
        ID2D1Brush* foregroundBrush,
        DWRITE_MEASURING_MODE measuringMode)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.DrawGlyphRun(baselineOrigin, glyphRun, foregroundBrush, measuringMode);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    internal unsafe void SetTransform(in D2D_MATRIX_3X2_F transform)
    {
        fixed (D2D_MATRIX_3X2_F* transformLocal = &transform)
        {
            this.SetTransform(transformLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void SetTransform(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D_MATRIX_3X2_F* transform)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.SetTransform(transform);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    internal unsafe void GetTransform(out D2D_MATRIX_3X2_F transform)
    {
        fixed (D2D_MATRIX_3X2_F* transformLocal = &transform)
        {
            this.GetTransform(transformLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void GetTransform(
        /* this */ ID2D1HwndRenderTarget* @this,
        /* [out] */ D2D_MATRIX_3X2_F* transform)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.GetTransform(transform);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void SetAntialiasMode(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D1_ANTIALIAS_MODE antialiasMode)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.SetAntialiasMode(antialiasMode);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe D2D1_ANTIALIAS_MODE GetAntialiasMode(
        /* this */ ID2D1HwndRenderTarget* @this)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            return __target.GetAntialiasMode();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void SetTextAntialiasMode(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.SetTextAntialiasMode(textAntialiasMode);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe D2D1_TEXT_ANTIALIAS_MODE GetTextAntialiasMode(
        /* this */ ID2D1HwndRenderTarget* @this)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            return __target.GetTextAntialiasMode();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void SetTextRenderingParams(
        /* this */ ID2D1HwndRenderTarget* @this,
        [Optional] IDWriteRenderingParams* textRenderingParams)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.SetTextRenderingParams(textRenderingParams);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void GetTextRenderingParams(
        /* this */ ID2D1HwndRenderTarget* @this,
        /* [out] */ IDWriteRenderingParams** textRenderingParams)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.GetTextRenderingParams(textRenderingParams);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void SetTags(
        /* this */ ID2D1HwndRenderTarget* @this,
        ulong tag1,
        ulong tag2)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.SetTags(tag1, tag2);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void GetTags(
        /* this */ ID2D1HwndRenderTarget* @this,
        [Optional] ulong* tag1,
        [Optional] ulong* tag2)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.GetTags(tag1, tag2);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    internal unsafe void PushLayer(in D2D1_LAYER_PARAMETERS layerParameters, ID2D1Layer* layer)
    {
        fixed (D2D1_LAYER_PARAMETERS* layerParametersLocal = &layerParameters)
        {
            this.PushLayer(layerParametersLocal, layer);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void PushLayer(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D1_LAYER_PARAMETERS* layerParameters,
        [Optional] ID2D1Layer* layer)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.PushLayer(layerParameters, layer);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void PopLayer(
        /* this */ ID2D1HwndRenderTarget* @this)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.PopLayer();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe Foundation.HRESULT Flush(
        /* this */ ID2D1HwndRenderTarget* @this,
        [Optional] ulong* tag1,
        [Optional] ulong* tag2)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            if (__result.Failed)
                return __result;
            return __target.Flush(tag1, tag2);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void SaveDrawingState(
        /* this */ ID2D1HwndRenderTarget* @this,
        ID2D1DrawingStateBlock* drawingStateBlock)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.SaveDrawingState(drawingStateBlock);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void RestoreDrawingState(
        /* this */ ID2D1HwndRenderTarget* @this,
        ID2D1DrawingStateBlock* drawingStateBlock)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.RestoreDrawingState(drawingStateBlock);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    internal unsafe void PushAxisAlignedClip(in D2D_RECT_F clipRect, D2D1_ANTIALIAS_MODE antialiasMode)
    {
        fixed (D2D_RECT_F* clipRectLocal = &clipRect)
        {
            this.PushAxisAlignedClip(clipRectLocal, antialiasMode);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void PushAxisAlignedClip(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D_RECT_F* clipRect,
        D2D1_ANTIALIAS_MODE antialiasMode)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.PushAxisAlignedClip(clipRect, antialiasMode);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void PopAxisAlignedClip(
        /* this */ ID2D1HwndRenderTarget* @this)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.PopAxisAlignedClip();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void Clear(
        /* this */ ID2D1HwndRenderTarget* @this,
        [Optional] D2D1_COLOR_F* clearColor)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.Clear(clearColor);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void BeginDraw(
        /* this */ ID2D1HwndRenderTarget* @this)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.BeginDraw();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe Foundation.HRESULT EndDraw(
        /* this */ ID2D1HwndRenderTarget* @this,
        [Optional] ulong* tag1,
        [Optional] ulong* tag2)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            if (__result.Failed)
                return __result;
            return __target.EndDraw(tag1, tag2);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe D2D1_PIXEL_FORMAT GetPixelFormat(
        /* this */ ID2D1HwndRenderTarget* @this)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            return __target.GetPixelFormat();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void SetDpi(
        /* this */ ID2D1HwndRenderTarget* @this,
        float dpiX,
        float dpiY)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.SetDpi(dpiX, dpiY);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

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

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void GetDpi(
        /* this */ ID2D1HwndRenderTarget* @this,
        float* dpiX,
        float* dpiY)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            __target.GetDpi(dpiX, dpiY);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe D2D_SIZE_F GetSize(
        /* this */ ID2D1HwndRenderTarget* @this)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            return __target.GetSize();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe D2D_SIZE_U GetPixelSize(
        /* this */ ID2D1HwndRenderTarget* @this)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            return __target.GetPixelSize();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe uint GetMaximumBitmapSize(
        /* this */ ID2D1HwndRenderTarget* @this)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            return __target.GetMaximumBitmapSize();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    internal unsafe Foundation.BOOL IsSupported(in D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties)
    {
        fixed (D2D1_RENDER_TARGET_PROPERTIES* renderTargetPropertiesLocal = &renderTargetProperties)
        {
            return this.IsSupported(renderTargetPropertiesLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe Foundation.BOOL IsSupported(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            return __target.IsSupported(renderTargetProperties);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe D2D1_WINDOW_STATE CheckWindowState(
        /* this */ ID2D1HwndRenderTarget* @this)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            return __target.CheckWindowState();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    internal unsafe void Resize(in D2D_SIZE_U pixelSize)
    {
        fixed (D2D_SIZE_U* pixelSizeLocal = &pixelSize)
        {
            this.Resize(pixelSizeLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe Foundation.HRESULT Resize(
        /* this */ ID2D1HwndRenderTarget* @this,
        D2D_SIZE_U* pixelSize)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            if (__result.Failed)
                return __result;
            return __target.Resize(pixelSize);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe Foundation.HWND GetHwnd(
        /* this */ ID2D1HwndRenderTarget* @this)
    {
        try
        {
            HRESULT __result;
            ID2D1HwndRenderTarget.Interface __target;
            __result = ComHelpers.UnwrapCCW<ID2D1HwndRenderTarget, ID2D1HwndRenderTarget.Interface>(@this, out __target);
            __result.ThrowOnFailure();
            return __target.GetHwnd();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <content>Provides <see langword="virtual" /> methods that can be overridden.</content>
    [ComImport]
    [Guid("2CD90698-12E2-11DC-9FED-001143A055F9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows6.1")]
    internal unsafe interface Interface : ID2D1Resource.Interface, ID2D1RenderTarget.Interface
    {
        /// <inheritdoc cref="ID2D1HwndRenderTarget.GetFactory(ID2D1Factory**)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetFactory(ID2D1Factory** factory);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.CreateBitmap(D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CreateBitmap(D2D_SIZE_U size, [Optional] void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.CreateBitmapFromWicBitmap(IWICBitmapSource*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CreateBitmapFromWicBitmap(IWICBitmapSource* wicBitmapSource, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.CreateSharedBitmap(Guid*, void*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CreateSharedBitmap(Guid* riid, void* data, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.CreateBitmapBrush(ID2D1Bitmap*, D2D1_BITMAP_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1BitmapBrush**)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CreateBitmapBrush([Optional] ID2D1Bitmap* bitmap, [Optional] D2D1_BITMAP_BRUSH_PROPERTIES* bitmapBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush** bitmapBrush);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.CreateSolidColorBrush(D2D1_COLOR_F*, D2D1_BRUSH_PROPERTIES*, ID2D1SolidColorBrush**)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CreateSolidColorBrush(D2D1_COLOR_F* color, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1SolidColorBrush** solidColorBrush);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.CreateGradientStopCollection(D2D1_GRADIENT_STOP*, uint, D2D1_GAMMA, D2D1_EXTEND_MODE, ID2D1GradientStopCollection**)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CreateGradientStopCollection(D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.CreateLinearGradientBrush(D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1LinearGradientBrush**)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CreateLinearGradientBrush(D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES* linearGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1LinearGradientBrush** linearGradientBrush);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.CreateRadialGradientBrush(D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1RadialGradientBrush**)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CreateRadialGradientBrush(D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES* radialGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1RadialGradientBrush** radialGradientBrush);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.CreateCompatibleRenderTarget(D2D_SIZE_F*, D2D_SIZE_U*, D2D1_PIXEL_FORMAT*, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS, ID2D1BitmapRenderTarget**)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CreateCompatibleRenderTarget([Optional] D2D_SIZE_F* desiredSize, [Optional] D2D_SIZE_U* desiredPixelSize, [Optional] D2D1_PIXEL_FORMAT* desiredFormat, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS options, ID2D1BitmapRenderTarget** bitmapRenderTarget);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.CreateLayer(D2D_SIZE_F*, ID2D1Layer**)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CreateLayer([Optional] D2D_SIZE_F* size, ID2D1Layer** layer);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.CreateMesh(ID2D1Mesh**)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT CreateMesh(ID2D1Mesh** mesh);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.DrawLine(D2D_POINT_2F, D2D_POINT_2F, ID2D1Brush*, float, ID2D1StrokeStyle*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DrawLine(D2D_POINT_2F point0, D2D_POINT_2F point1, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.DrawRectangle(D2D_RECT_F*, ID2D1Brush*, float, ID2D1StrokeStyle*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DrawRectangle(D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.FillRectangle(D2D_RECT_F*, ID2D1Brush*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void FillRectangle(D2D_RECT_F* rect, ID2D1Brush* brush);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.DrawRoundedRectangle(D2D1_ROUNDED_RECT*, ID2D1Brush*, float, ID2D1StrokeStyle*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DrawRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.FillRoundedRectangle(D2D1_ROUNDED_RECT*, ID2D1Brush*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void FillRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.DrawEllipse(D2D1_ELLIPSE*, ID2D1Brush*, float, ID2D1StrokeStyle*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DrawEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.FillEllipse(D2D1_ELLIPSE*, ID2D1Brush*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void FillEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.DrawGeometry(ID2D1Geometry*, ID2D1Brush*, float, ID2D1StrokeStyle*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DrawGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.FillGeometry(ID2D1Geometry*, ID2D1Brush*, ID2D1Brush*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void FillGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, [Optional] ID2D1Brush* opacityBrush);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.FillMesh(ID2D1Mesh*, ID2D1Brush*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void FillMesh(ID2D1Mesh* mesh, ID2D1Brush* brush);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.FillOpacityMask(ID2D1Bitmap*, ID2D1Brush*, D2D1_OPACITY_MASK_CONTENT, D2D_RECT_F*, D2D_RECT_F*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void FillOpacityMask(ID2D1Bitmap* opacityMask, ID2D1Brush* brush, D2D1_OPACITY_MASK_CONTENT content, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.DrawBitmap(ID2D1Bitmap*, D2D_RECT_F*, float, D2D1_BITMAP_INTERPOLATION_MODE, D2D_RECT_F*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DrawBitmap(ID2D1Bitmap* bitmap, [Optional] D2D_RECT_F* destinationRectangle, float opacity, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, [Optional] D2D_RECT_F* sourceRectangle);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.DrawText(PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DrawText(PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.DrawTextLayout(D2D_POINT_2F, IDWriteTextLayout*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DrawTextLayout(D2D_POINT_2F origin, IDWriteTextLayout* textLayout, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.DrawGlyphRun(D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, DWRITE_MEASURING_MODE)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DrawGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.SetTransform(D2D_MATRIX_3X2_F*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetTransform(D2D_MATRIX_3X2_F* transform);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.GetTransform(D2D_MATRIX_3X2_F*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetTransform(D2D_MATRIX_3X2_F* transform);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.SetAntialiasMode(D2D1_ANTIALIAS_MODE)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetAntialiasMode(D2D1_ANTIALIAS_MODE antialiasMode);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.GetAntialiasMode()" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        D2D1_ANTIALIAS_MODE GetAntialiasMode();

        /// <inheritdoc cref="ID2D1HwndRenderTarget.SetTextAntialiasMode(D2D1_TEXT_ANTIALIAS_MODE)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetTextAntialiasMode(D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.GetTextAntialiasMode()" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        D2D1_TEXT_ANTIALIAS_MODE GetTextAntialiasMode();

        /// <inheritdoc cref="ID2D1HwndRenderTarget.SetTextRenderingParams(IDWriteRenderingParams*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetTextRenderingParams([Optional] IDWriteRenderingParams* textRenderingParams);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.GetTextRenderingParams(IDWriteRenderingParams**)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetTextRenderingParams(IDWriteRenderingParams** textRenderingParams);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.SetTags(ulong, ulong)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetTags(ulong tag1, ulong tag2);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.GetTags(ulong*, ulong*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetTags([Optional] ulong* tag1, [Optional] ulong* tag2);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.PushLayer(D2D1_LAYER_PARAMETERS*, ID2D1Layer*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void PushLayer(D2D1_LAYER_PARAMETERS* layerParameters, [Optional] ID2D1Layer* layer);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.PopLayer()" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void PopLayer();

        /// <inheritdoc cref="ID2D1HwndRenderTarget.Flush(ulong*, ulong*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT Flush([Optional] ulong* tag1, [Optional] ulong* tag2);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.SaveDrawingState(ID2D1DrawingStateBlock*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SaveDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.RestoreDrawingState(ID2D1DrawingStateBlock*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void RestoreDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.PushAxisAlignedClip(D2D_RECT_F*, D2D1_ANTIALIAS_MODE)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void PushAxisAlignedClip(D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.PopAxisAlignedClip()" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void PopAxisAlignedClip();

        /// <inheritdoc cref="ID2D1HwndRenderTarget.Clear(D2D1_COLOR_F*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void Clear([Optional] D2D1_COLOR_F* clearColor);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.BeginDraw()" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void BeginDraw();

        /// <inheritdoc cref="ID2D1HwndRenderTarget.EndDraw(ulong*, ulong*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT EndDraw([Optional] ulong* tag1, [Optional] ulong* tag2);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.GetPixelFormat()" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        D2D1_PIXEL_FORMAT GetPixelFormat();

        /// <inheritdoc cref="ID2D1HwndRenderTarget.SetDpi(float, float)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetDpi(float dpiX, float dpiY);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.GetDpi(float*, float*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetDpi(float* dpiX, float* dpiY);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.GetSize()" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        D2D_SIZE_F GetSize();

        /// <inheritdoc cref="ID2D1HwndRenderTarget.GetPixelSize()" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        D2D_SIZE_U GetPixelSize();

        /// <inheritdoc cref="ID2D1HwndRenderTarget.GetMaximumBitmapSize()" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        uint GetMaximumBitmapSize();

        /// <inheritdoc cref="ID2D1HwndRenderTarget.IsSupported(D2D1_RENDER_TARGET_PROPERTIES*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        BOOL IsSupported(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.CheckWindowState()" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        D2D1_WINDOW_STATE CheckWindowState();

        /// <inheritdoc cref="ID2D1HwndRenderTarget.Resize(D2D_SIZE_U*)" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HRESULT Resize(D2D_SIZE_U* pixelSize);

        /// <inheritdoc cref="ID2D1HwndRenderTarget.GetHwnd()" />
        [MethodImpl(MethodImplOptions.PreserveSig)]
        HWND GetHwnd();
    }

    /// <content>Contains the <see langword="virtual" /> method table for <see cref="ID2D1HwndRenderTarget"/>.</content>
    internal unsafe struct FunctionTable
    {
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, Guid*, void**, HRESULT> QueryInterface7;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, uint> AddRef;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, uint> Release;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, ID2D1Factory**, void> GetFactory7;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateBitmap5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, IWICBitmapSource*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateBitmapFromWicBitmap5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, Guid*, void*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateSharedBitmap5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, ID2D1Bitmap*, D2D1_BITMAP_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1BitmapBrush**, HRESULT> CreateBitmapBrush5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_COLOR_F*, D2D1_BRUSH_PROPERTIES*, ID2D1SolidColorBrush**, HRESULT> CreateSolidColorBrush5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_GRADIENT_STOP*, uint, D2D1_GAMMA, D2D1_EXTEND_MODE, ID2D1GradientStopCollection**, HRESULT> CreateGradientStopCollection5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1LinearGradientBrush**, HRESULT> CreateLinearGradientBrush5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1RadialGradientBrush**, HRESULT> CreateRadialGradientBrush5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_SIZE_F*, D2D_SIZE_U*, D2D1_PIXEL_FORMAT*, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS, ID2D1BitmapRenderTarget**, HRESULT> CreateCompatibleRenderTarget5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_SIZE_F*, ID2D1Layer**, HRESULT> CreateLayer5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, ID2D1Mesh**, HRESULT> CreateMesh5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_POINT_2F, D2D_POINT_2F, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawLine5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_RECT_F*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawRectangle5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_RECT_F*, ID2D1Brush*, void> FillRectangle5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_ROUNDED_RECT*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawRoundedRectangle5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_ROUNDED_RECT*, ID2D1Brush*, void> FillRoundedRectangle5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_ELLIPSE*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawEllipse5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_ELLIPSE*, ID2D1Brush*, void> FillEllipse5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, ID2D1Geometry*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawGeometry5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, ID2D1Geometry*, ID2D1Brush*, ID2D1Brush*, void> FillGeometry5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, ID2D1Mesh*, ID2D1Brush*, void> FillMesh5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, ID2D1Bitmap*, ID2D1Brush*, D2D1_OPACITY_MASK_CONTENT, D2D_RECT_F*, D2D_RECT_F*, void> FillOpacityMask4;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, ID2D1Bitmap*, D2D_RECT_F*, float, D2D1_BITMAP_INTERPOLATION_MODE, D2D_RECT_F*, void> DrawBitmap5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE, void> DrawText5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_POINT_2F, IDWriteTextLayout*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, void> DrawTextLayout5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, DWRITE_MEASURING_MODE, void> DrawGlyphRun5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_MATRIX_3X2_F*, void> SetTransform5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_MATRIX_3X2_F*, void> GetTransform5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_ANTIALIAS_MODE, void> SetAntialiasMode5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_ANTIALIAS_MODE> GetAntialiasMode5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_TEXT_ANTIALIAS_MODE, void> SetTextAntialiasMode5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_TEXT_ANTIALIAS_MODE> GetTextAntialiasMode5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, IDWriteRenderingParams*, void> SetTextRenderingParams5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, IDWriteRenderingParams**, void> GetTextRenderingParams5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, ulong, ulong, void> SetTags5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, ulong*, ulong*, void> GetTags5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_LAYER_PARAMETERS*, ID2D1Layer*, void> PushLayer5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, void> PopLayer5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, ulong*, ulong*, HRESULT> Flush5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, ID2D1DrawingStateBlock*, void> SaveDrawingState5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, ID2D1DrawingStateBlock*, void> RestoreDrawingState5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_RECT_F*, D2D1_ANTIALIAS_MODE, void> PushAxisAlignedClip5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, void> PopAxisAlignedClip5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_COLOR_F*, void> Clear5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, void> BeginDraw5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, ulong*, ulong*, HRESULT> EndDraw5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_PIXEL_FORMAT> GetPixelFormat5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, float, float, void> SetDpi5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, float*, float*, void> GetDpi5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_SIZE_F> GetSize5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_SIZE_U> GetPixelSize5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, uint> GetMaximumBitmapSize5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_RENDER_TARGET_PROPERTIES*, BOOL> IsSupported5;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_WINDOW_STATE> CheckWindowState2;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_SIZE_U*, HRESULT> Resize2;
        internal delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, HWND> GetHwnd2;
    }
}
