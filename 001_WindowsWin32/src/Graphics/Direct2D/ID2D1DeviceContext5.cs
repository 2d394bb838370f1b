using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.Graphics.Imaging;
using Guid = System.Guid;

namespace Windows.Win32.Graphics.Direct2D;

[Guid("7836D248-68CC-4DF6-B9E8-DE991BF62EB7")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1DeviceContext5 : IVTable<ID2D1DeviceContext5, ID2D1DeviceContext5.Vtbl>, IVTable, IComIID
{
    private void** lpVtbl;

    internal unsafe HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** pppvObject = &ppvObject)
        fixed (Guid* priid = &riid)
            return QueryInterface(priid, pppvObject);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void GetFactory(ID2D1DeviceContext5* pThis, ID2D1Factory** factory)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            hr.ThrowOnFailure();
            @object.GetFactory(factory);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    internal unsafe void CreateBitmap(D2D_SIZE_U size, void* srcData, uint pitch, in D2D1_BITMAP_PROPERTIES bitmapProperties, ID2D1Bitmap** bitmap)
    {
        fixed (D2D1_BITMAP_PROPERTIES* pbitmapProperties = &bitmapProperties)
            CreateBitmap(size, srcData, pitch, pbitmapProperties, bitmap);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateBitmap(ID2D1DeviceContext5* pThis, D2D_SIZE_U size, [Optional]void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            if (hr.Failed)
            {
                return hr;
            }
            return @object.CreateBitmap(size, srcData, pitch, bitmapProperties, bitmap);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateBitmapFromWicBitmap(ID2D1DeviceContext5* pThis, IWICBitmapSource* wicBitmapSource, [Optional]D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            if (hr.Failed)
            {
                return hr;
            }
            return @object.CreateBitmapFromWicBitmap(wicBitmapSource, bitmapProperties, bitmap);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateSharedBitmap(ID2D1DeviceContext5* pThis, Guid* riid, void* data, [Optional]D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            if (hr.Failed)
            {
                return hr;
            }
            return @object.CreateSharedBitmap(riid, data, bitmapProperties, bitmap);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateBitmapBrush(ID2D1DeviceContext5* pThis, [Optional]ID2D1Bitmap* bitmap, [Optional]D2D1_BITMAP_BRUSH_PROPERTIES* bitmapBrushProperties, [Optional]D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush** bitmapBrush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            if (hr.Failed)
            {
                return hr;
            }
            return @object.CreateBitmapBrush(bitmap, bitmapBrushProperties, brushProperties, bitmapBrush);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateSolidColorBrush(ID2D1DeviceContext5* pThis, D2D1_COLOR_F* color, [Optional]D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1SolidColorBrush** solidColorBrush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            if (hr.Failed)
            {
                return hr;
            }
            return @object.CreateSolidColorBrush(color, brushProperties, solidColorBrush);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    internal unsafe void CreateGradientStopCollection(ReadOnlySpan<D2D1_GRADIENT_STOP> gradientStops, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection)
    {
        fixed (D2D1_GRADIENT_STOP* pgradientStops = &gradientStops.GetPinnableReference())
            CreateGradientStopCollection(pgradientStops, (uint)gradientStops.Length, colorInterpolationGamma, extendMode, gradientStopCollection);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateGradientStopCollection(ID2D1DeviceContext5* pThis, D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            if (hr.Failed)
            {
                return hr;
            }
            return @object.CreateGradientStopCollection(gradientStops, gradientStopsCount, colorInterpolationGamma, extendMode, gradientStopCollection);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateLinearGradientBrush(ID2D1DeviceContext5* pThis, D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES* linearGradientBrushProperties, [Optional]D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1LinearGradientBrush** linearGradientBrush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            if (hr.Failed)
            {
                return hr;
            }
            return @object.CreateLinearGradientBrush(linearGradientBrushProperties, brushProperties, gradientStopCollection, linearGradientBrush);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateRadialGradientBrush(ID2D1DeviceContext5* pThis, D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES* radialGradientBrushProperties, [Optional]D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1RadialGradientBrush** radialGradientBrush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            if (hr.Failed)
            {
                return hr;
            }
            return @object.CreateRadialGradientBrush(radialGradientBrushProperties, brushProperties, gradientStopCollection, radialGradientBrush);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateCompatibleRenderTarget(ID2D1DeviceContext5* pThis, [Optional]D2D_SIZE_F* desiredSize, [Optional]D2D_SIZE_U* desiredPixelSize, [Optional]D2D1_PIXEL_FORMAT* desiredFormat, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS options, ID2D1BitmapRenderTarget** bitmapRenderTarget)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            if (hr.Failed)
            {
                return hr;
            }
            return @object.CreateCompatibleRenderTarget(desiredSize, desiredPixelSize, desiredFormat, options, bitmapRenderTarget);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateLayer(ID2D1DeviceContext5* pThis, [Optional]D2D_SIZE_F* size, ID2D1Layer** layer)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            if (hr.Failed)
            {
                return hr;
            }
            return @object.CreateLayer(size, layer);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateMesh(ID2D1DeviceContext5* pThis, ID2D1Mesh** mesh)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            if (hr.Failed)
            {
                return hr;
            }
            return @object.CreateMesh(mesh);
        }
        catch (Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawLine(ID2D1DeviceContext5* pThis, D2D_POINT_2F point0, D2D_POINT_2F point1, ID2D1Brush* brush, float strokeWidth, [Optional]ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            hr.ThrowOnFailure();
            @object.DrawLine(point0, point1, brush, strokeWidth, strokeStyle);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    internal unsafe void DrawRectangle(in D2D_RECT_F rect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
    {
        fixed (D2D_RECT_F* prect = &rect)
            DrawRectangle(prect, brush, strokeWidth, strokeStyle);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawRectangle(ID2D1DeviceContext5* pThis, D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, [Optional]ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            hr.ThrowOnFailure();
            @object.DrawRectangle(rect, brush, strokeWidth, strokeStyle);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    internal unsafe void FillRectangle(in D2D_RECT_F rect, ID2D1Brush* brush)
    {
        fixed (D2D_RECT_F* prect = &rect)
            FillRectangle(prect, brush);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void FillRectangle(ID2D1DeviceContext5* pThis, D2D_RECT_F* rect, ID2D1Brush* brush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            hr.ThrowOnFailure();
            @object.FillRectangle(rect, brush);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    internal unsafe void DrawRoundedRectangle(in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
    {
        fixed (D2D1_ROUNDED_RECT* proundedRect = &roundedRect)
            DrawRoundedRectangle(proundedRect, brush, strokeWidth, strokeStyle);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawRoundedRectangle(ID2D1DeviceContext5* pThis, D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, [Optional]ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            hr.ThrowOnFailure();
            @object.DrawRoundedRectangle(roundedRect, brush, strokeWidth, strokeStyle);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    internal unsafe void FillRoundedRectangle(in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush)
    {
        fixed (D2D1_ROUNDED_RECT* proundedRect = &roundedRect)
            FillRoundedRectangle(proundedRect, brush);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void FillRoundedRectangle(ID2D1DeviceContext5* pThis, D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            hr.ThrowOnFailure();
            @object.FillRoundedRectangle(roundedRect, brush);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    internal unsafe void DrawEllipse(in D2D1_ELLIPSE ellipse, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
    {
        fixed (D2D1_ELLIPSE* pellipse = &ellipse)
            DrawEllipse(pellipse, brush, strokeWidth, strokeStyle);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawEllipse(ID2D1DeviceContext5* pThis, D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, [Optional]ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            hr.ThrowOnFailure();
            @object.DrawEllipse(ellipse, brush, strokeWidth, strokeStyle);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    internal unsafe void FillEllipse(in D2D1_ELLIPSE ellipse, ID2D1Brush* brush)
    {
        fixed (D2D1_ELLIPSE* pellipse = &ellipse)
            FillEllipse(pellipse, brush);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void FillEllipse(ID2D1DeviceContext5* pThis, D2D1_ELLIPSE* ellipse, ID2D1Brush* brush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            hr.ThrowOnFailure();
            @object.FillEllipse(ellipse, brush);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawGeometry(ID2D1DeviceContext5* pThis, ID2D1Geometry* geometry, ID2D1Brush* brush, float strokeWidth, [Optional]ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            hr.ThrowOnFailure();
            @object.DrawGeometry(geometry, brush, strokeWidth, strokeStyle);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void FillGeometry(ID2D1DeviceContext5* pThis, ID2D1Geometry* geometry, ID2D1Brush* brush, [Optional]ID2D1Brush* opacityBrush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            hr.ThrowOnFailure();
            @object.FillGeometry(geometry, brush, opacityBrush);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void FillMesh(ID2D1DeviceContext5* pThis, ID2D1Mesh* mesh, ID2D1Brush* brush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            hr.ThrowOnFailure();
            @object.FillMesh(mesh, brush);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void FillOpacityMask(ID2D1DeviceContext5* pThis, ID2D1Bitmap* opacityMask, ID2D1Brush* brush, D2D1_OPACITY_MASK_CONTENT content, [Optional]D2D_RECT_F* destinationRectangle, [Optional]D2D_RECT_F* sourceRectangle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            hr.ThrowOnFailure();
            @object.FillOpacityMask(opacityMask, brush, content, destinationRectangle, sourceRectangle);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawBitmap(ID2D1DeviceContext5* pThis, ID2D1Bitmap* bitmap, [Optional]D2D_RECT_F* destinationRectangle, float opacity, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, [Optional]D2D_RECT_F* sourceRectangle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            hr.ThrowOnFailure();
            @object.DrawBitmap(bitmap, destinationRectangle, opacity, interpolationMode, sourceRectangle);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    internal unsafe void DrawText(string @string, uint stringLength, IDWriteTextFormat* textFormat, in D2D_RECT_F layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode)
    {
        fixed (D2D_RECT_F* playoutRect = &layoutRect)
        fixed (char* pString = @string)
            DrawText((PCWSTR)pString, stringLength, textFormat, playoutRect, defaultFillBrush, options, measuringMode);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawText(ID2D1DeviceContext5* pThis, PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            hr.ThrowOnFailure();
            @object.DrawText(@string, stringLength, textFormat, layoutRect, defaultFillBrush, options, measuringMode);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawTextLayout(ID2D1DeviceContext5* pThis, D2D_POINT_2F origin, IDWriteTextLayout* textLayout, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var @object);
            hr.ThrowOnFailure();
            @object.DrawTextLayout(origin, textLayout, defaultFillBrush, options);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }
}
