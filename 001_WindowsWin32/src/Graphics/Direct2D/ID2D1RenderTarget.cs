using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32.Graphics.Direct2D;

[Guid("2CD90694-12E2-11DC-9FED-001143A055F9")]
[SupportedOSPlatform("windows6.1")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1RenderTarget : IVTable<ID2D1RenderTarget, ID2D1RenderTarget.Vtbl>, IVTable, IComIID
{
    private void** lpVtbl;

    internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        {
            fixed (Guid* riidLocal = &riid)
            {
                return QueryInterface(riidLocal, ppvObjectLocal);
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void GetFactory(ID2D1RenderTarget* pThis, ID2D1Factory** factory)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.GetFactory(factory);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void CreateBitmap(D2D_SIZE_U size, void* srcData, uint pitch, in D2D1_BITMAP_PROPERTIES bitmapProperties, ID2D1Bitmap** bitmap)
    {
        fixed (D2D1_BITMAP_PROPERTIES* bitmapPropertiesLocal = &bitmapProperties)
        {
            this.CreateBitmap(size, srcData, pitch, bitmapPropertiesLocal, bitmap);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateBitmap(ID2D1RenderTarget* pThis, D2D_SIZE_U size, [Optional] void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateBitmap(size, srcData, pitch, bitmapProperties, bitmap);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateBitmapFromWicBitmap(ID2D1RenderTarget* pThis, IWICBitmapSource* wicBitmapSource, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateBitmapFromWicBitmap(wicBitmapSource, bitmapProperties, bitmap);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateSharedBitmap(ID2D1RenderTarget* pThis, Guid* riid, void* data, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateSharedBitmap(riid, data, bitmapProperties, bitmap);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateBitmapBrush(ID2D1RenderTarget* pThis, [Optional] ID2D1Bitmap* bitmap, [Optional] D2D1_BITMAP_BRUSH_PROPERTIES* bitmapBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush** bitmapBrush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateBitmapBrush(bitmap, bitmapBrushProperties, brushProperties, bitmapBrush);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateSolidColorBrush(ID2D1RenderTarget* pThis, D2D1_COLOR_F* color, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1SolidColorBrush** solidColorBrush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateSolidColorBrush(color, brushProperties, solidColorBrush);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal void CreateGradientStopCollection(ReadOnlySpan<D2D1_GRADIENT_STOP> gradientStops, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection)
    {
        fixed (D2D1_GRADIENT_STOP* gradientStopsLocal = &gradientStops.GetPinnableReference())
        {
            this.CreateGradientStopCollection(gradientStopsLocal, (uint)gradientStops.Length, colorInterpolationGamma, extendMode, gradientStopCollection);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateGradientStopCollection(ID2D1RenderTarget* pThis, D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateGradientStopCollection(gradientStops, gradientStopsCount, colorInterpolationGamma, extendMode, gradientStopCollection);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateLinearGradientBrush(ID2D1RenderTarget* pThis, D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES* linearGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1LinearGradientBrush** linearGradientBrush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateLinearGradientBrush(linearGradientBrushProperties, brushProperties, gradientStopCollection, linearGradientBrush);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateRadialGradientBrush(ID2D1RenderTarget* pThis, D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES* radialGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1RadialGradientBrush** radialGradientBrush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateRadialGradientBrush(radialGradientBrushProperties, brushProperties, gradientStopCollection, radialGradientBrush);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateCompatibleRenderTarget(ID2D1RenderTarget* pThis, [Optional] D2D_SIZE_F* desiredSize, [Optional] D2D_SIZE_U* desiredPixelSize, [Optional] D2D1_PIXEL_FORMAT* desiredFormat, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS options, ID2D1BitmapRenderTarget** bitmapRenderTarget)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateCompatibleRenderTarget(desiredSize, desiredPixelSize, desiredFormat, options, bitmapRenderTarget);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateLayer(ID2D1RenderTarget* pThis, [Optional] D2D_SIZE_F* size, ID2D1Layer** layer)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateLayer(size, layer);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateMesh(ID2D1RenderTarget* pThis, ID2D1Mesh** mesh)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateMesh(mesh);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawLine(ID2D1RenderTarget* pThis, D2D_POINT_2F point0, D2D_POINT_2F point1, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.DrawLine(point0, point1, brush, strokeWidth, strokeStyle);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void DrawRectangle(in D2D_RECT_F rect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
    {
        fixed (D2D_RECT_F* rectLocal = &rect)
        {
            this.DrawRectangle(rectLocal, brush, strokeWidth, strokeStyle);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawRectangle(ID2D1RenderTarget* pThis, D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.DrawRectangle(rect, brush, strokeWidth, strokeStyle);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void FillRectangle(in D2D_RECT_F rect, ID2D1Brush* brush)
    {
        fixed (D2D_RECT_F* rectLocal = &rect)
        {
            this.FillRectangle(rectLocal, brush);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void FillRectangle(ID2D1RenderTarget* pThis, D2D_RECT_F* rect, ID2D1Brush* brush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.FillRectangle(rect, brush);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void DrawRoundedRectangle(in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
    {
        fixed (D2D1_ROUNDED_RECT* roundedRectLocal = &roundedRect)
        {
            this.DrawRoundedRectangle(roundedRectLocal, brush, strokeWidth, strokeStyle);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawRoundedRectangle(ID2D1RenderTarget* pThis, D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.DrawRoundedRectangle(roundedRect, brush, strokeWidth, strokeStyle);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void FillRoundedRectangle(in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush)
    {
        fixed (D2D1_ROUNDED_RECT* roundedRectLocal = &roundedRect)
        {
            this.FillRoundedRectangle(roundedRectLocal, brush);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void FillRoundedRectangle(ID2D1RenderTarget* pThis, D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.FillRoundedRectangle(roundedRect, brush);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void DrawEllipse(in D2D1_ELLIPSE ellipse, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
    {
        fixed (D2D1_ELLIPSE* ellipseLocal = &ellipse)
        {
            this.DrawEllipse(ellipseLocal, brush, strokeWidth, strokeStyle);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawEllipse(ID2D1RenderTarget* pThis, D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.DrawEllipse(ellipse, brush, strokeWidth, strokeStyle);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void FillEllipse(in D2D1_ELLIPSE ellipse, ID2D1Brush* brush)
    {
        fixed (D2D1_ELLIPSE* ellipseLocal = &ellipse)
        {
            this.FillEllipse(ellipseLocal, brush);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void FillEllipse(ID2D1RenderTarget* pThis, D2D1_ELLIPSE* ellipse, ID2D1Brush* brush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.FillEllipse(ellipse, brush);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawGeometry(ID2D1RenderTarget* pThis, ID2D1Geometry* geometry, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.DrawGeometry(geometry, brush, strokeWidth, strokeStyle);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void FillGeometry(ID2D1RenderTarget* pThis, ID2D1Geometry* geometry, ID2D1Brush* brush, [Optional] ID2D1Brush* opacityBrush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.FillGeometry(geometry, brush, opacityBrush);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void FillMesh(ID2D1RenderTarget* pThis, ID2D1Mesh* mesh, ID2D1Brush* brush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.FillMesh(mesh, brush);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void FillOpacityMask(ID2D1RenderTarget* pThis, ID2D1Bitmap* opacityMask, ID2D1Brush* brush, D2D1_OPACITY_MASK_CONTENT content, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.FillOpacityMask(opacityMask, brush, content, destinationRectangle, sourceRectangle);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawBitmap(ID2D1RenderTarget* pThis, ID2D1Bitmap* bitmap, [Optional] D2D_RECT_F* destinationRectangle, float opacity, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, [Optional] D2D_RECT_F* sourceRectangle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.DrawBitmap(bitmap, destinationRectangle, opacity, interpolationMode, sourceRectangle);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void DrawText(string @string, uint stringLength, IDWriteTextFormat* textFormat, in D2D_RECT_F layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode)
    {
        fixed (D2D_RECT_F* layoutRectLocal = &layoutRect)
        {
            fixed (char* stringLocal = @string)
            {
                this.DrawText((PCWSTR)stringLocal, stringLength, textFormat, layoutRectLocal, defaultFillBrush, options, measuringMode);
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawText(ID2D1RenderTarget* pThis, PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.DrawText(@string, stringLength, textFormat, layoutRect, defaultFillBrush, options, measuringMode);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawTextLayout(ID2D1RenderTarget* pThis, D2D_POINT_2F origin, IDWriteTextLayout* textLayout, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.DrawTextLayout(origin, textLayout, defaultFillBrush, options);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void DrawGlyphRun(D2D_POINT_2F baselineOrigin, in DWRITE_GLYPH_RUN glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode)
    {
        fixed (DWRITE_GLYPH_RUN* glyphRunLocal = &glyphRun)
        {
            this.DrawGlyphRun(baselineOrigin, glyphRunLocal, foregroundBrush, measuringMode);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawGlyphRun(ID2D1RenderTarget* pThis, D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.DrawGlyphRun(baselineOrigin, glyphRun, foregroundBrush, measuringMode);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void SetTransform(in D2D_MATRIX_3X2_F transform)
    {
        fixed (D2D_MATRIX_3X2_F* transformLocal = &transform)
        {
            this.SetTransform(transformLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void SetTransform(ID2D1RenderTarget* pThis, D2D_MATRIX_3X2_F* transform)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.SetTransform(transform);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void GetTransform(out D2D_MATRIX_3X2_F transform)
    {
        fixed (D2D_MATRIX_3X2_F* transformLocal = &transform)
        {
            this.GetTransform(transformLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void GetTransform(ID2D1RenderTarget* pThis, D2D_MATRIX_3X2_F* transform)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.GetTransform(transform);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void SetAntialiasMode(ID2D1RenderTarget* pThis, D2D1_ANTIALIAS_MODE antialiasMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.SetAntialiasMode(antialiasMode);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static D2D1_ANTIALIAS_MODE GetAntialiasMode(ID2D1RenderTarget* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            return instance.GetAntialiasMode();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void SetTextAntialiasMode(ID2D1RenderTarget* pThis, D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.SetTextAntialiasMode(textAntialiasMode);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static D2D1_TEXT_ANTIALIAS_MODE GetTextAntialiasMode(ID2D1RenderTarget* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            return instance.GetTextAntialiasMode();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void SetTextRenderingParams(ID2D1RenderTarget* pThis, [Optional] IDWriteRenderingParams* textRenderingParams)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.SetTextRenderingParams(textRenderingParams);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void GetTextRenderingParams(ID2D1RenderTarget* pThis, IDWriteRenderingParams** textRenderingParams)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.GetTextRenderingParams(textRenderingParams);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void SetTags(ID2D1RenderTarget* pThis, ulong tag1, ulong tag2)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.SetTags(tag1, tag2);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void GetTags(ID2D1RenderTarget* pThis, [Optional] ulong* tag1, [Optional] ulong* tag2)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.GetTags(tag1, tag2);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void PushLayer(in D2D1_LAYER_PARAMETERS layerParameters, ID2D1Layer* layer)
    {
        fixed (D2D1_LAYER_PARAMETERS* layerParametersLocal = &layerParameters)
        {
            this.PushLayer(layerParametersLocal, layer);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void PushLayer(ID2D1RenderTarget* pThis, D2D1_LAYER_PARAMETERS* layerParameters, [Optional] ID2D1Layer* layer)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.PushLayer(layerParameters, layer);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void PopLayer(ID2D1RenderTarget* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.PopLayer();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT Flush(ID2D1RenderTarget* pThis, [Optional] ulong* tag1, [Optional] ulong* tag2)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.Flush(tag1, tag2);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void SaveDrawingState(ID2D1RenderTarget* pThis, ID2D1DrawingStateBlock* drawingStateBlock)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.SaveDrawingState(drawingStateBlock);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void RestoreDrawingState(ID2D1RenderTarget* pThis, ID2D1DrawingStateBlock* drawingStateBlock)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.RestoreDrawingState(drawingStateBlock);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void PushAxisAlignedClip(in D2D_RECT_F clipRect, D2D1_ANTIALIAS_MODE antialiasMode)
    {
        fixed (D2D_RECT_F* clipRectLocal = &clipRect)
        {
            this.PushAxisAlignedClip(clipRectLocal, antialiasMode);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void PushAxisAlignedClip(ID2D1RenderTarget* pThis, D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.PushAxisAlignedClip(clipRect, antialiasMode);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void PopAxisAlignedClip(ID2D1RenderTarget* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.PopAxisAlignedClip();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void Clear(ID2D1RenderTarget* pThis, [Optional] D2D1_COLOR_F* clearColor)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.Clear(clearColor);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void BeginDraw(ID2D1RenderTarget* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.BeginDraw();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT EndDraw(ID2D1RenderTarget* pThis, [Optional] ulong* tag1, [Optional] ulong* tag2)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.EndDraw(tag1, tag2);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static D2D1_PIXEL_FORMAT GetPixelFormat(ID2D1RenderTarget* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            return instance.GetPixelFormat();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void SetDpi(ID2D1RenderTarget* pThis, float dpiX, float dpiY)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.SetDpi(dpiX, dpiY);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void GetDpi(out float dpiX, out float dpiY)
    {
        fixed (float* dpiYLocal = &dpiY)
        {
            fixed (float* dpiXLocal = &dpiX)
            {
                this.GetDpi(dpiXLocal, dpiYLocal);
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void GetDpi(ID2D1RenderTarget* pThis, float* dpiX, float* dpiY)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            instance.GetDpi(dpiX, dpiY);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static D2D_SIZE_F GetSize(ID2D1RenderTarget* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            return instance.GetSize();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static D2D_SIZE_U GetPixelSize(ID2D1RenderTarget* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            return instance.GetPixelSize();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static uint GetMaximumBitmapSize(ID2D1RenderTarget* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            return instance.GetMaximumBitmapSize();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal BOOL IsSupported(in D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties)
    {
        fixed (D2D1_RENDER_TARGET_PROPERTIES* renderTargetPropertiesLocal = &renderTargetProperties)
        {
            return this.IsSupported(renderTargetPropertiesLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static BOOL IsSupported(ID2D1RenderTarget* pThis, D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1RenderTarget, ID2D1RenderTarget.Interface>(pThis, out ID2D1RenderTarget.Interface instance);
            hr.ThrowOnFailure();
            return instance.IsSupported(renderTargetProperties);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal static readonly Guid IID_Guid = new Guid(0x2CD90694, 0x12E2, 0x11DC, 0x9F, 0xED, 0x00, 0x11, 0x43, 0xA0, 0x55, 0xF9);

    [ComImport]
    [Guid("2CD90694-12E2-11DC-9FED-001143A055F9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows6.1")]
    internal interface Interface : ID2D1Resource.Interface
    {
        [PreserveSig]
        void GetFactory(ID2D1Factory** factory);

        [PreserveSig]
        HRESULT CreateBitmap(
            D2D_SIZE_U size, 
            [Optional] void* srcData, 
            uint pitch, 
            D2D1_BITMAP_PROPERTIES* bitmapProperties, 
            ID2D1Bitmap** bitmap);

        [PreserveSig]
        HRESULT CreateBitmapFromWicBitmap(
            IWICBitmapSource* wicBitmapSource, 
            [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, 
            ID2D1Bitmap** bitmap);

        [PreserveSig]
        HRESULT CreateSharedBitmap(
            Guid* riid, 
            void* data, 
            [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, 
            ID2D1Bitmap** bitmap);

        [PreserveSig]
        HRESULT CreateBitmapBrush(
            [Optional] ID2D1Bitmap* bitmap, 
            [Optional] D2D1_BITMAP_BRUSH_PROPERTIES* bitmapBrushProperties, 
            [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, 
            ID2D1BitmapBrush** bitmapBrush);

        [PreserveSig]
        HRESULT CreateSolidColorBrush(
            D2D1_COLOR_F* color, 
            [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, 
            ID2D1SolidColorBrush** solidColorBrush);

        [PreserveSig]
        HRESULT CreateGradientStopCollection(
            D2D1_GRADIENT_STOP* gradientStops, 
            uint gradientStopsCount, 
            D2D1_GAMMA colorInterpolationGamma, 
            D2D1_EXTEND_MODE extendMode, 
            ID2D1GradientStopCollection** gradientStopCollection);

        [PreserveSig]
        HRESULT CreateLinearGradientBrush(
            D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES* linearGradientBrushProperties, 
            [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, 
            ID2D1GradientStopCollection* gradientStopCollection, 
            ID2D1LinearGradientBrush** linearGradientBrush);

        [PreserveSig]
        HRESULT CreateRadialGradientBrush(
            D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES* radialGradientBrushProperties, 
            [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, 
            ID2D1GradientStopCollection* gradientStopCollection, 
            ID2D1RadialGradientBrush** radialGradientBrush);

        [PreserveSig]
        HRESULT CreateCompatibleRenderTarget(
            [Optional] D2D_SIZE_F* desiredSize, 
            [Optional] D2D_SIZE_U* desiredPixelSize, 
            [Optional] D2D1_PIXEL_FORMAT* desiredFormat, 
            D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS options, 
            ID2D1BitmapRenderTarget** bitmapRenderTarget);

        [PreserveSig]
        HRESULT CreateLayer(
            [Optional] D2D_SIZE_F* size, 
            ID2D1Layer** layer);

        [PreserveSig]
        HRESULT CreateMesh(
            ID2D1Mesh** mesh);

        [PreserveSig]
        void DrawLine(
            D2D_POINT_2F point0, 
            D2D_POINT_2F point1, 
            ID2D1Brush* brush, 
            float strokeWidth, 
            [Optional] ID2D1StrokeStyle* strokeStyle);

        [PreserveSig]
        void DrawRectangle(
            D2D_RECT_F* rect, 
            ID2D1Brush* brush, 
            float strokeWidth, 
            [Optional] ID2D1StrokeStyle* strokeStyle);

        [PreserveSig]
        void FillRectangle(
            D2D_RECT_F* rect, 
            ID2D1Brush* brush);

        [PreserveSig]
        void DrawRoundedRectangle(
            D2D1_ROUNDED_RECT* roundedRect, 
            ID2D1Brush* brush, 
            float strokeWidth, 
            [Optional] ID2D1StrokeStyle* strokeStyle);

        [PreserveSig]
        void FillRoundedRectangle(
            D2D1_ROUNDED_RECT* roundedRect, 
            ID2D1Brush* brush);

        [PreserveSig]
        void DrawEllipse(
            D2D1_ELLIPSE* ellipse, 
            ID2D1Brush* brush, 
            float strokeWidth, 
            [Optional] ID2D1StrokeStyle* strokeStyle);

        [PreserveSig]
        void FillEllipse(
            D2D1_ELLIPSE* ellipse, 
            ID2D1Brush* brush);

        [PreserveSig]
        void DrawGeometry(
            ID2D1Geometry* geometry, 
            ID2D1Brush* brush, 
            float strokeWidth, 
            [Optional] ID2D1StrokeStyle* strokeStyle);

        [PreserveSig]
        void FillGeometry(
            ID2D1Geometry* geometry, 
            ID2D1Brush* brush, 
            [Optional] ID2D1Brush* opacityBrush);

        [PreserveSig]
        void FillMesh(
            ID2D1Mesh* mesh, 
            ID2D1Brush* brush);

        [PreserveSig]
        void FillOpacityMask(
            ID2D1Bitmap* opacityMask, 
            ID2D1Brush* brush, 
            D2D1_OPACITY_MASK_CONTENT content, 
            [Optional] D2D_RECT_F* destinationRectangle, 
            [Optional] D2D_RECT_F* sourceRectangle);

        [PreserveSig]
        void DrawBitmap(
            ID2D1Bitmap* bitmap, 
            [Optional] D2D_RECT_F* destinationRectangle, 
            float opacity, 
            D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, 
            [Optional] D2D_RECT_F* sourceRectangle);

        [PreserveSig]
        void DrawText(
            PCWSTR @string, 
            uint stringLength, 
            IDWriteTextFormat* textFormat, 
            D2D_RECT_F* layoutRect, 
            ID2D1Brush* defaultFillBrush, 
            D2D1_DRAW_TEXT_OPTIONS options, 
            DWRITE_MEASURING_MODE measuringMode);

        [PreserveSig]
        void DrawTextLayout(
            D2D_POINT_2F origin, 
            IDWriteTextLayout* textLayout, 
            ID2D1Brush* defaultFillBrush, 
            D2D1_DRAW_TEXT_OPTIONS options);

        [PreserveSig]
        void DrawGlyphRun(
            D2D_POINT_2F baselineOrigin, 
            DWRITE_GLYPH_RUN* glyphRun, 
            ID2D1Brush* foregroundBrush, 
            DWRITE_MEASURING_MODE measuringMode);

        [PreserveSig]
        void SetTransform(
            D2D_MATRIX_3X2_F* transform);

        [PreserveSig]
        void GetTransform(
            D2D_MATRIX_3X2_F* transform);

        [PreserveSig]
        void SetAntialiasMode(
            D2D1_ANTIALIAS_MODE antialiasMode);

        [PreserveSig]
        D2D1_ANTIALIAS_MODE GetAntialiasMode();

        [PreserveSig]
        void SetTextAntialiasMode(
            D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode);

        [PreserveSig]
        D2D1_TEXT_ANTIALIAS_MODE GetTextAntialiasMode();

        [PreserveSig]
        void SetTextRenderingParams(
            [Optional] IDWriteRenderingParams* textRenderingParams);

        [PreserveSig]
        void GetTextRenderingParams(
            IDWriteRenderingParams** textRenderingParams);

        [PreserveSig]
        void SetTags(
            ulong tag1, 
            ulong tag2);

        [PreserveSig]
        void GetTags(
            [Optional] ulong* tag1, 
            [Optional] ulong* tag2);

        [PreserveSig]
        void PushLayer(
            D2D1_LAYER_PARAMETERS* layerParameters, 
            [Optional] ID2D1Layer* layer);

        [PreserveSig]
        void PopLayer();

        [PreserveSig]
        HRESULT Flush(
            [Optional] ulong* tag1, 
            [Optional] ulong* tag2);

        [PreserveSig]
        void SaveDrawingState(
            ID2D1DrawingStateBlock* drawingStateBlock);

        [PreserveSig]
        void RestoreDrawingState(
            ID2D1DrawingStateBlock* drawingStateBlock);

        [PreserveSig]
        void PushAxisAlignedClip(
            D2D_RECT_F* clipRect, 
            D2D1_ANTIALIAS_MODE antialiasMode);

        [PreserveSig]
        void PopAxisAlignedClip();

        [PreserveSig]
        void Clear(
            [Optional] D2D1_COLOR_F* clearColor);

        [PreserveSig]
        void BeginDraw();

        [PreserveSig]
        HRESULT EndDraw(
            [Optional] ulong* tag1, 
            [Optional] ulong* tag2);

        [PreserveSig]
        D2D1_PIXEL_FORMAT GetPixelFormat();

        [PreserveSig]
        void SetDpi(
            float dpiX, 
            float dpiY);

        [PreserveSig]
        void GetDpi(
            float* dpiX, 
            float* dpiY);

        [PreserveSig]
        D2D_SIZE_F GetSize();

        [PreserveSig]
        D2D_SIZE_U GetPixelSize();

        [PreserveSig]
        uint GetMaximumBitmapSize();

        [PreserveSig]
        BOOL IsSupported(
            D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties);
    }

    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, Guid*, void**, HRESULT> QueryInterface9;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, uint> AddRef;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, uint> Release;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, ID2D1Factory**, void> GetFactory9;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateBitmap6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, IWICBitmapSource*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateBitmapFromWicBitmap6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, Guid*, void*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateSharedBitmap6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, ID2D1Bitmap*, D2D1_BITMAP_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1BitmapBrush**, HRESULT> CreateBitmapBrush6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_COLOR_F*, D2D1_BRUSH_PROPERTIES*, ID2D1SolidColorBrush**, HRESULT> CreateSolidColorBrush6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_GRADIENT_STOP*, uint, D2D1_GAMMA, D2D1_EXTEND_MODE, ID2D1GradientStopCollection**, HRESULT> CreateGradientStopCollection6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1LinearGradientBrush**, HRESULT> CreateLinearGradientBrush6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1RadialGradientBrush**, HRESULT> CreateRadialGradientBrush6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_SIZE_F*, D2D_SIZE_U*, D2D1_PIXEL_FORMAT*, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS, ID2D1BitmapRenderTarget**, HRESULT> CreateCompatibleRenderTarget6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_SIZE_F*, ID2D1Layer**, HRESULT> CreateLayer6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, ID2D1Mesh**, HRESULT> CreateMesh6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_POINT_2F, D2D_POINT_2F, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawLine6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_RECT_F*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawRectangle6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_RECT_F*, ID2D1Brush*, void> FillRectangle6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_ROUNDED_RECT*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawRoundedRectangle6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_ROUNDED_RECT*, ID2D1Brush*, void> FillRoundedRectangle6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_ELLIPSE*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawEllipse6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_ELLIPSE*, ID2D1Brush*, void> FillEllipse6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, ID2D1Geometry*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawGeometry6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, ID2D1Geometry*, ID2D1Brush*, ID2D1Brush*, void> FillGeometry6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, ID2D1Mesh*, ID2D1Brush*, void> FillMesh6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, ID2D1Bitmap*, ID2D1Brush*, D2D1_OPACITY_MASK_CONTENT, D2D_RECT_F*, D2D_RECT_F*, void> FillOpacityMask5;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, ID2D1Bitmap*, D2D_RECT_F*, float, D2D1_BITMAP_INTERPOLATION_MODE, D2D_RECT_F*, void> DrawBitmap6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE, void> DrawText6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_POINT_2F, IDWriteTextLayout*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, void> DrawTextLayout6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, DWRITE_MEASURING_MODE, void> DrawGlyphRun6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_MATRIX_3X2_F*, void> SetTransform6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_MATRIX_3X2_F*, void> GetTransform6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_ANTIALIAS_MODE, void> SetAntialiasMode6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_ANTIALIAS_MODE> GetAntialiasMode6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_TEXT_ANTIALIAS_MODE, void> SetTextAntialiasMode6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_TEXT_ANTIALIAS_MODE> GetTextAntialiasMode6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, IDWriteRenderingParams*, void> SetTextRenderingParams6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, IDWriteRenderingParams**, void> GetTextRenderingParams6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, ulong, ulong, void> SetTags6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, ulong*, ulong*, void> GetTags6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_LAYER_PARAMETERS*, ID2D1Layer*, void> PushLayer6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, void> PopLayer6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, ulong*, ulong*, HRESULT> Flush6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, ID2D1DrawingStateBlock*, void> SaveDrawingState6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, ID2D1DrawingStateBlock*, void> RestoreDrawingState6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_RECT_F*, D2D1_ANTIALIAS_MODE, void> PushAxisAlignedClip6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, void> PopAxisAlignedClip6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_COLOR_F*, void> Clear6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, void> BeginDraw6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, ulong*, ulong*, HRESULT> EndDraw6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_PIXEL_FORMAT> GetPixelFormat6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, float, float, void> SetDpi6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, float*, float*, void> GetDpi6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_SIZE_F> GetSize6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_SIZE_U> GetPixelSize6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, uint> GetMaximumBitmapSize6;
        internal delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_RENDER_TARGET_PROPERTIES*, BOOL> IsSupported6;
    }
}
