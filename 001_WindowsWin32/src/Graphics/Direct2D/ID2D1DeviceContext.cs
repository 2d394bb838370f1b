using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32.Graphics.Direct2D;

[Guid("E8F7FE7A-191C-466D-AD95-975678BDA998")]
[SupportedOSPlatform("windows8.0")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1DeviceContext : IVTable<ID2D1DeviceContext, ID2D1DeviceContext.Vtbl>, IVTable, IComIID
{
    private void** lpVtbl;

    internal static readonly Guid IID_Guid = new Guid(0xE8F7FE7A, 0x191C, 0x466D, 0xAD, 0x95, 0x97, 0x56, 0x78, 0xBD, 0xA9, 0x98);

    internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        fixed (Guid* riidLocal = &riid)
        {
            return QueryInterface(riidLocal, ppvObjectLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void GetFactory(ID2D1DeviceContext* pThis, ID2D1Factory** factory)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.GetFactory(factory);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>Creates a <c>ID2D1Bitmap</c> object that can be used to draw to the render target surface.</summary>
    /// <param name="size">The pixel size of the bitmap to be created.</param>
    /// <param name="srcData">The address of in-memory image data to copy into the created <c>ID2D1Bitmap</c>.</param>
    /// <param name="pitch">
    /// The pitch (size of one row in bytes) of the buffer pointed to by <i>srcData</i>. The Direct2D runtime uses
    /// this value to copy the correct amount of data out of memory referenced by the <i>srcData</i> parameter into
    /// the created <c>ID2D1Bitmap</c>.
    /// </param>
    /// <param name="bitmapProperties">
    /// Specifies additional attributes of the resulting <c>ID2D1Bitmap</c> such as pixel format, opacity value, and
    /// the DPI of the bitmap.
    /// </param>
    /// <param name="bitmap">When this method returns, contains the address of the newly created <c>ID2D1Bitmap</c>.</param>
    internal void CreateBitmap(D2D_SIZE_U size, void* srcData, uint pitch, in D2D1_BITMAP_PROPERTIES bitmapProperties, ID2D1Bitmap** bitmap)
    {
        fixed (D2D1_BITMAP_PROPERTIES* bitmapPropertiesLocal = &bitmapProperties)
        {
            CreateBitmap(size, srcData, pitch, bitmapPropertiesLocal, bitmap);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateBitmap(ID2D1DeviceContext* pThis, D2D_SIZE_U size, [Optional] void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static HRESULT CreateBitmapFromWicBitmap(ID2D1DeviceContext* pThis, IWICBitmapSource* wicBitmapSource, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static HRESULT CreateSharedBitmap(ID2D1DeviceContext* pThis, Guid* riid, void* data, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static HRESULT CreateBitmapBrush(ID2D1DeviceContext* pThis, [Optional] ID2D1Bitmap* bitmap, [Optional] D2D1_BITMAP_BRUSH_PROPERTIES* bitmapBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush** bitmapBrush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static HRESULT CreateSolidColorBrush(ID2D1DeviceContext* pThis, D2D1_COLOR_F* color, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1SolidColorBrush** solidColorBrush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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

    /// <summary>Creates an <c>ID2D1GradientStopCollection</c> from an array of gradient stops.</summary>
    /// <param name="gradientStops">An array of gradient stops.</param>
    /// <param name="colorInterpolationGamma">A value that specifies which gamma is used for color interpolation.</param>
    /// <param name="extendMode">A value that specifies how the gradient should be extended outside its defined area.</param>
    /// <param name="gradientStopCollection">
    /// When this method returns, contains the address of a pointer to the newly created <c>ID2D1GradientStopCollection</c>.
    /// </param>
    internal void CreateGradientStopCollection(ReadOnlySpan<D2D1_GRADIENT_STOP> gradientStops, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection)
    {
        fixed (D2D1_GRADIENT_STOP* gradientStopsLocal = &gradientStops.GetPinnableReference())
        {
            CreateGradientStopCollection(gradientStopsLocal, (uint)gradientStops.Length, colorInterpolationGamma, extendMode, gradientStopCollection);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateGradientStopCollection(ID2D1DeviceContext* pThis, D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static HRESULT CreateLinearGradientBrush(ID2D1DeviceContext* pThis, D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES* linearGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1LinearGradientBrush** linearGradientBrush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static HRESULT CreateRadialGradientBrush(ID2D1DeviceContext* pThis, D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES* radialGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1RadialGradientBrush** radialGradientBrush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static HRESULT CreateCompatibleRenderTarget(ID2D1DeviceContext* pThis, [Optional] D2D_SIZE_F* desiredSize, [Optional] D2D_SIZE_U* desiredPixelSize, [Optional] D2D1_PIXEL_FORMAT* desiredFormat, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS options, ID2D1BitmapRenderTarget** bitmapRenderTarget)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static HRESULT CreateLayer(ID2D1DeviceContext* pThis, [Optional] D2D_SIZE_F* size, ID2D1Layer** layer)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static HRESULT CreateMesh(ID2D1DeviceContext* pThis, ID2D1Mesh** mesh)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void DrawLine(ID2D1DeviceContext* pThis, D2D_POINT_2F point0, D2D_POINT_2F point1, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.DrawLine(point0, point1, brush, strokeWidth, strokeStyle);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>Draws the outline of a rectangle that has the specified dimensions and stroke style.</summary>
    /// <param name="rect">The dimensions of the rectangle to draw.</param>
    /// <param name="brush">The brush used to paint the rectangle's outline.</param>
    /// <param name="strokeWidth">
    /// The width of the stroke with which the rectangle is outlined. This value is in the same units as the geometry.
    /// </param>
    /// <param name="strokeStyle">
    /// The stroke style applied to the rectangle's outline. Specify <c>NULL</c> for a solid stroke.
    /// </param>
    internal void DrawRectangle(in D2D_RECT_F rect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
    {
        fixed (D2D_RECT_F* rectLocal = &rect)
        {
            DrawRectangle(rectLocal, brush, strokeWidth, strokeStyle);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawRectangle(ID2D1DeviceContext* pThis, D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.DrawRectangle(rect, brush, strokeWidth, strokeStyle);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>Paints the interior of the specified rectangle.</summary>
    /// <param name="rect">The rectangle to paint.</param>
    /// <param name="brush">The brush used to paint the rectangle's interior.</param>
    internal void FillRectangle(in D2D_RECT_F rect, ID2D1Brush* brush)
    {
        fixed (D2D_RECT_F* rectLocal = &rect)
        {
            FillRectangle(rectLocal, brush);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void FillRectangle(ID2D1DeviceContext* pThis, D2D_RECT_F* rect, ID2D1Brush* brush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.FillRectangle(rect, brush);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>Draws the outline of a rounded rectangle that has the specified dimensions and stroke style.</summary>
    /// <param name="roundedRect">The shape and dimensions of the rounded rectangle to draw.</param>
    /// <param name="brush">The brush used to paint the rounded rectangle's outline.</param>
    /// <param name="strokeWidth">
    /// The width of the stroke used to outline the rounded rectangle geometry. This value is in the same units as
    /// the geometry.
    /// </param>
    /// <param name="strokeStyle">
    /// The style of the stroke used to outline the rounded rectangle geometry. If this parameter is <c>NULL</c>, the
    /// rounded rectangle geometry is drawn with a solid line.
    /// </param>
    internal void DrawRoundedRectangle(in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
    {
        fixed (D2D1_ROUNDED_RECT* roundedRectLocal = &roundedRect)
        {
            DrawRoundedRectangle(roundedRectLocal, brush, strokeWidth, strokeStyle);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawRoundedRectangle(ID2D1DeviceContext* pThis, D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.DrawRoundedRectangle(roundedRect, brush, strokeWidth, strokeStyle);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Fills the interior of the specified rounded rectangle with the specified brush, rendering the brush across
    /// the object's interior according to the level of opacity specified by the brush.
    /// </summary>
    /// <param name="roundedRect">A structure that defines the size and location of the rounded rectangle.</param>
    /// <param name="brush">The brush that the method uses to paint the interior of the rounded rectangle.</param>
    internal void FillRoundedRectangle(in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush)
    {
        fixed (D2D1_ROUNDED_RECT* roundedRectLocal = &roundedRect)
        {
            FillRoundedRectangle(roundedRectLocal, brush);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void FillRoundedRectangle(ID2D1DeviceContext* pThis, D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
            DrawEllipse(ellipseLocal, brush, strokeWidth, strokeStyle);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawEllipse(ID2D1DeviceContext* pThis, D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
            FillEllipse(ellipseLocal, brush);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void FillEllipse(ID2D1DeviceContext* pThis, D2D1_ELLIPSE* ellipse, ID2D1Brush* brush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void DrawGeometry(ID2D1DeviceContext* pThis, ID2D1Geometry* geometry, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void FillGeometry(ID2D1DeviceContext* pThis, ID2D1Geometry* geometry, ID2D1Brush* brush, [Optional] ID2D1Brush* opacityBrush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void FillMesh(ID2D1DeviceContext* pThis, ID2D1Mesh* mesh, ID2D1Brush* brush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void FillOpacityMask(ID2D1DeviceContext* pThis, ID2D1Bitmap* opacityMask, ID2D1Brush* brush, D2D1_OPACITY_MASK_CONTENT content, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void DrawBitmap(ID2D1DeviceContext* pThis, ID2D1Bitmap* bitmap, [Optional] D2D_RECT_F* destinationRectangle, float opacity, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, [Optional] D2D_RECT_F* sourceRectangle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
        fixed (char* stringLocal = @string)
        {
            DrawText(stringLocal, stringLength, textFormat, layoutRectLocal, defaultFillBrush, options, measuringMode);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawText(ID2D1DeviceContext* pThis, PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void DrawTextLayout(ID2D1DeviceContext* pThis, D2D_POINT_2F origin, IDWriteTextLayout* textLayout, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.DrawTextLayout(origin, textLayout, defaultFillBrush, options);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>Paints the specified glyphs.</summary>
    /// <param name="baselineOrigin">
    /// <para>The origin, in DIPs, of the baseline (typically on the left-most glyph).</para>
    /// </param>
    /// <param name="glyphRun">
    /// <para>A reference to the glyphs to draw.</para>
    /// </param>
    /// <param name="foregroundBrush">
    /// <para>The brush used to fill the glyph.</para>
    /// </param>
    /// <param name="measuringMode">
    /// <para>An enum that indicates measuring method for glyph.</para>
    /// </param>
    /// <remarks>
    /// <para>For more information about the measuring mode, see DWRITE_MEASURING_MODE</para>
    /// </remarks>
    internal void DrawGlyphRun(D2D_POINT_2F baselineOrigin, in DWRITE_GLYPH_RUN glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode)
    {
        fixed (DWRITE_GLYPH_RUN* glyphRunLocal = &glyphRun)
        {
            DrawGlyphRun(baselineOrigin, glyphRunLocal, foregroundBrush, measuringMode);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawGlyphRun(ID2D1DeviceContext* pThis, D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
            SetTransform(transformLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void SetTransform(ID2D1DeviceContext* pThis, D2D_MATRIX_3X2_F* transform)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
            GetTransform(transformLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void GetTransform(ID2D1DeviceContext* pThis, D2D_MATRIX_3X2_F* transform)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void SetAntialiasMode(ID2D1DeviceContext* pThis, D2D1_ANTIALIAS_MODE antialiasMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static D2D1_ANTIALIAS_MODE GetAntialiasMode(ID2D1DeviceContext* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void SetTextAntialiasMode(ID2D1DeviceContext* pThis, D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static D2D1_TEXT_ANTIALIAS_MODE GetTextAntialiasMode(ID2D1DeviceContext* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void SetTextRenderingParams(ID2D1DeviceContext* pThis, [Optional] IDWriteRenderingParams* textRenderingParams)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void GetTextRenderingParams(ID2D1DeviceContext* pThis, IDWriteRenderingParams** textRenderingParams)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void SetTags(ID2D1DeviceContext* pThis, ulong tag1, ulong tag2)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void GetTags(ID2D1DeviceContext* pThis, [Optional] ulong* tag1, [Optional] ulong* tag2)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
            PushLayer(layerParametersLocal, layer);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void PushLayer(ID2D1DeviceContext* pThis, D2D1_LAYER_PARAMETERS* layerParameters, [Optional] ID2D1Layer* layer)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void PopLayer(ID2D1DeviceContext* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static HRESULT Flush(ID2D1DeviceContext* pThis, [Optional] ulong* tag1, [Optional] ulong* tag2)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void SaveDrawingState(ID2D1DeviceContext* pThis, ID2D1DrawingStateBlock* drawingStateBlock)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void RestoreDrawingState(ID2D1DeviceContext* pThis, ID2D1DrawingStateBlock* drawingStateBlock)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
            PushAxisAlignedClip(clipRectLocal, antialiasMode);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void PushAxisAlignedClip(ID2D1DeviceContext* pThis, D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void PopAxisAlignedClip(ID2D1DeviceContext* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void Clear(ID2D1DeviceContext* pThis, [Optional] D2D1_COLOR_F* clearColor)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void BeginDraw(ID2D1DeviceContext* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static HRESULT EndDraw(ID2D1DeviceContext* pThis, [Optional] ulong* tag1, [Optional] ulong* tag2)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static D2D1_PIXEL_FORMAT GetPixelFormat(ID2D1DeviceContext* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static void SetDpi(ID2D1DeviceContext* pThis, float dpiX, float dpiY)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
        fixed (float* dpiXLocal = &dpiX)
        fixed (float* dpiYLocal = &dpiY)
        {
            GetDpi(dpiXLocal, dpiYLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void GetDpi(ID2D1DeviceContext* pThis, float* dpiX, float* dpiY)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static D2D_SIZE_F GetSize(ID2D1DeviceContext* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static D2D_SIZE_U GetPixelSize(ID2D1DeviceContext* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static uint GetMaximumBitmapSize(ID2D1DeviceContext* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
            return IsSupported(renderTargetPropertiesLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static BOOL IsSupported(ID2D1DeviceContext* pThis, D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            return instance.IsSupported(renderTargetProperties);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void CreateBitmap(D2D_SIZE_U size, void* sourceData, uint pitch, in D2D1_BITMAP_PROPERTIES1 bitmapProperties, ID2D1Bitmap1** bitmap)
    {
        fixed (D2D1_BITMAP_PROPERTIES1* bitmapPropertiesLocal = &bitmapProperties)
        {
            CreateBitmap(size, sourceData, pitch, bitmapPropertiesLocal, bitmap);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateBitmap(ID2D1DeviceContext* pThis, D2D_SIZE_U size, [Optional] void* sourceData, uint pitch, D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateBitmap(size, sourceData, pitch, bitmapProperties, bitmap);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateBitmapFromWicBitmap(ID2D1DeviceContext* pThis, IWICBitmapSource* wicBitmapSource, [Optional] D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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

    internal void CreateColorContext(D2D1_COLOR_SPACE space, ReadOnlySpan<byte> profile, ID2D1ColorContext** colorContext)
    {
        fixed (byte* profileLocal = &profile.GetPinnableReference())
        {
            CreateColorContext(space, profileLocal, (uint)profile.Length, colorContext);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateColorContext(ID2D1DeviceContext* pThis, D2D1_COLOR_SPACE space, [Optional] byte* profile, uint profileSize, ID2D1ColorContext** colorContext)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateColorContext(space, profile, profileSize, colorContext);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal void CreateColorContextFromFilename(string filename, ID2D1ColorContext** colorContext)
    {
        fixed (char* filenameLocal = filename)
        {
            CreateColorContextFromFilename(filenameLocal, colorContext);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateColorContextFromFilename(ID2D1DeviceContext* pThis, PCWSTR filename, ID2D1ColorContext** colorContext)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateColorContextFromFilename(filename, colorContext);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateColorContextFromWicColorContext(ID2D1DeviceContext* pThis, IWICColorContext* wicColorContext, ID2D1ColorContext** colorContext)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateColorContextFromWicColorContext(wicColorContext, colorContext);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateBitmapFromDxgiSurface(ID2D1DeviceContext* pThis, IDXGISurface* surface, [Optional] D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateBitmapFromDxgiSurface(surface, bitmapProperties, bitmap);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal void CreateEffect(in Guid effectId, ID2D1Effect** effect)
    {
        fixed (Guid* effectIdLocal = &effectId)
        {
            CreateEffect(effectIdLocal, effect);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateEffect(ID2D1DeviceContext* pThis, Guid* effectId, ID2D1Effect** effect)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateEffect(effectId, effect);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal void CreateGradientStopCollection(ReadOnlySpan<D2D1_GRADIENT_STOP> straightAlphaGradientStops, D2D1_COLOR_SPACE preInterpolationSpace, D2D1_COLOR_SPACE postInterpolationSpace, D2D1_BUFFER_PRECISION bufferPrecision, D2D1_EXTEND_MODE extendMode, D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, ID2D1GradientStopCollection1** gradientStopCollection1)
    {
        fixed (D2D1_GRADIENT_STOP* straightAlphaGradientStopsLocal = &straightAlphaGradientStops.GetPinnableReference())
        {
            CreateGradientStopCollection(straightAlphaGradientStopsLocal, (uint)straightAlphaGradientStops.Length, preInterpolationSpace, postInterpolationSpace, bufferPrecision, extendMode, colorInterpolationMode, gradientStopCollection1);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateGradientStopCollection(ID2D1DeviceContext* pThis, D2D1_GRADIENT_STOP* straightAlphaGradientStops, uint straightAlphaGradientStopsCount, D2D1_COLOR_SPACE preInterpolationSpace, D2D1_COLOR_SPACE postInterpolationSpace, D2D1_BUFFER_PRECISION bufferPrecision, D2D1_EXTEND_MODE extendMode, D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, ID2D1GradientStopCollection1** gradientStopCollection1)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateGradientStopCollection(straightAlphaGradientStops, straightAlphaGradientStopsCount, preInterpolationSpace, postInterpolationSpace, bufferPrecision, extendMode, colorInterpolationMode, gradientStopCollection1);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateImageBrush(ID2D1DeviceContext* pThis, [Optional] ID2D1Image* image, D2D1_IMAGE_BRUSH_PROPERTIES* imageBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1ImageBrush** imageBrush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateImageBrush(image, imageBrushProperties, brushProperties, imageBrush);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateBitmapBrush(ID2D1DeviceContext* pThis, [Optional] ID2D1Bitmap* bitmap, [Optional] D2D1_BITMAP_BRUSH_PROPERTIES1* bitmapBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush1** bitmapBrush)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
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
    private static HRESULT CreateCommandList(ID2D1DeviceContext* pThis, ID2D1CommandList** commandList)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.CreateCommandList(commandList);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static BOOL IsDxgiFormatSupported(ID2D1DeviceContext* pThis, DXGI_FORMAT format)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            return instance.IsDxgiFormatSupported(format);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static BOOL IsBufferPrecisionSupported(ID2D1DeviceContext* pThis, D2D1_BUFFER_PRECISION bufferPrecision)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            return instance.IsBufferPrecisionSupported(bufferPrecision);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void GetImageLocalBounds(ID2D1Image* image, out D2D_RECT_F localBounds)
    {
        fixed (D2D_RECT_F* localBoundsLocal = &localBounds)
        {
            GetImageLocalBounds(image, localBoundsLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT GetImageLocalBounds(ID2D1DeviceContext* pThis, ID2D1Image* image, D2D_RECT_F* localBounds)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.GetImageLocalBounds(image, localBounds);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal void GetImageWorldBounds(ID2D1Image* image, out D2D_RECT_F worldBounds)
    {
        fixed (D2D_RECT_F* worldBoundsLocal = &worldBounds)
        {
            GetImageWorldBounds(image, worldBoundsLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT GetImageWorldBounds(ID2D1DeviceContext* pThis, ID2D1Image* image, D2D_RECT_F* worldBounds)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.GetImageWorldBounds(image, worldBounds);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal void GetGlyphRunWorldBounds(D2D_POINT_2F baselineOrigin, in DWRITE_GLYPH_RUN glyphRun, DWRITE_MEASURING_MODE measuringMode, out D2D_RECT_F bounds)
    {
        fixed (D2D_RECT_F* boundsLocal = &bounds)
        fixed (DWRITE_GLYPH_RUN* glyphRunLocal = &glyphRun)
        {
            GetGlyphRunWorldBounds(baselineOrigin, glyphRunLocal, measuringMode, boundsLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT GetGlyphRunWorldBounds(ID2D1DeviceContext* pThis, D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, DWRITE_MEASURING_MODE measuringMode, D2D_RECT_F* bounds)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.GetGlyphRunWorldBounds(baselineOrigin, glyphRun, measuringMode, bounds);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void GetDevice(ID2D1DeviceContext* pThis, ID2D1Device** device)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.GetDevice(device);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void SetTarget(ID2D1DeviceContext* pThis, [Optional] ID2D1Image* image)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.SetTarget(image);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void GetTarget(ID2D1DeviceContext* pThis, ID2D1Image** image)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.GetTarget(image);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void SetRenderingControls(in D2D1_RENDERING_CONTROLS renderingControls)
    {
        fixed (D2D1_RENDERING_CONTROLS* renderingControlsLocal = &renderingControls)
        {
            SetRenderingControls(renderingControlsLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void SetRenderingControls(ID2D1DeviceContext* pThis, D2D1_RENDERING_CONTROLS* renderingControls)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.SetRenderingControls(renderingControls);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void GetRenderingControls(out D2D1_RENDERING_CONTROLS renderingControls)
    {
        fixed (D2D1_RENDERING_CONTROLS* renderingControlsLocal = &renderingControls)
        {
            GetRenderingControls(renderingControlsLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void GetRenderingControls(ID2D1DeviceContext* pThis, D2D1_RENDERING_CONTROLS* renderingControls)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.GetRenderingControls(renderingControls);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void SetPrimitiveBlend(ID2D1DeviceContext* pThis, D2D1_PRIMITIVE_BLEND primitiveBlend)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.SetPrimitiveBlend(primitiveBlend);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static D2D1_PRIMITIVE_BLEND GetPrimitiveBlend(ID2D1DeviceContext* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            return instance.GetPrimitiveBlend();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void SetUnitMode(ID2D1DeviceContext* pThis, D2D1_UNIT_MODE unitMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.SetUnitMode(unitMode);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static D2D1_UNIT_MODE GetUnitMode(ID2D1DeviceContext* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            return instance.GetUnitMode();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawGlyphRun(ID2D1DeviceContext* pThis, D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, [Optional] DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescription, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.DrawGlyphRun(baselineOrigin, glyphRun, glyphRunDescription, foregroundBrush, measuringMode);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawImage(ID2D1DeviceContext* pThis, ID2D1Image* image, [Optional] D2D_POINT_2F* targetOffset, [Optional] D2D_RECT_F* imageRectangle, D2D1_INTERPOLATION_MODE interpolationMode, D2D1_COMPOSITE_MODE compositeMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.DrawImage(image, targetOffset, imageRectangle, interpolationMode, compositeMode);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawGdiMetafile(ID2D1DeviceContext* pThis, ID2D1GdiMetafile* gdiMetafile, [Optional] D2D_POINT_2F* targetOffset)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.DrawGdiMetafile(gdiMetafile, targetOffset);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void DrawBitmap(ID2D1DeviceContext* pThis, ID2D1Bitmap* bitmap, [Optional] D2D_RECT_F* destinationRectangle, float opacity, D2D1_INTERPOLATION_MODE interpolationMode, [Optional] D2D_RECT_F* sourceRectangle, [Optional] D2D_MATRIX_4X4_F* perspectiveTransform)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.DrawBitmap(bitmap, destinationRectangle, opacity, interpolationMode, sourceRectangle, perspectiveTransform);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void PushLayer(in D2D1_LAYER_PARAMETERS1 layerParameters, ID2D1Layer* layer)
    {
        fixed (D2D1_LAYER_PARAMETERS1* layerParametersLocal = &layerParameters)
        {
            PushLayer(layerParametersLocal, layer);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void PushLayer(ID2D1DeviceContext* pThis, D2D1_LAYER_PARAMETERS1* layerParameters, [Optional] ID2D1Layer* layer)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.PushLayer(layerParameters, layer);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal void InvalidateEffectInputRectangle(ID2D1Effect* effect, uint input, in D2D_RECT_F inputRectangle)
    {
        fixed (D2D_RECT_F* inputRectangleLocal = &inputRectangle)
        {
            InvalidateEffectInputRectangle(effect, input, inputRectangleLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT InvalidateEffectInputRectangle(ID2D1DeviceContext* pThis, ID2D1Effect* effect, uint input, D2D_RECT_F* inputRectangle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.InvalidateEffectInputRectangle(effect, input, inputRectangle);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal void GetEffectInvalidRectangleCount(ID2D1Effect* effect, out uint rectangleCount)
    {
        fixed (uint* rectangleCountLocal = &rectangleCount)
        {
            GetEffectInvalidRectangleCount(effect, rectangleCountLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT GetEffectInvalidRectangleCount(ID2D1DeviceContext* pThis, ID2D1Effect* effect, uint* rectangleCount)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.GetEffectInvalidRectangleCount(effect, rectangleCount);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal void GetEffectInvalidRectangles(ID2D1Effect* effect, Span<D2D_RECT_F> rectangles)
    {
        fixed (D2D_RECT_F* rectanglesLocal = &rectangles.GetPinnableReference())
        {
            GetEffectInvalidRectangles(effect, rectanglesLocal, (uint)rectangles.Length);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT GetEffectInvalidRectangles(ID2D1DeviceContext* pThis, ID2D1Effect* effect, D2D_RECT_F* rectangles, uint rectanglesCount)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.GetEffectInvalidRectangles(effect, rectangles, rectanglesCount);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT GetEffectRequiredInputRectangles(ID2D1DeviceContext* pThis, ID2D1Effect* renderEffect, [Optional] D2D_RECT_F* renderImageRectangle, D2D1_EFFECT_INPUT_DESCRIPTION* inputDescriptions, D2D_RECT_F* requiredInputRects, uint inputCount)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            if (hr.Failed)
            {
                return hr;
            }
            return instance.GetEffectRequiredInputRectangles(renderEffect, renderImageRectangle, inputDescriptions, requiredInputRects, inputCount);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void FillOpacityMask(ID2D1DeviceContext* pThis, ID2D1Bitmap* opacityMask, ID2D1Brush* brush, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext, Interface>(pThis, out Interface instance);
            hr.ThrowOnFailure();
            instance.FillOpacityMask(opacityMask, brush, destinationRectangle, sourceRectangle);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [ComImport]
    [Guid("E8F7FE7A-191C-466D-AD95-975678BDA998")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows8.0")]
    internal interface Interface : ID2D1Resource.Interface, ID2D1RenderTarget.Interface
    {
        [PreserveSig]
        new void GetFactory(ID2D1Factory** factory);

        [PreserveSig]
        new HRESULT CreateBitmap(D2D_SIZE_U size, [Optional] void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

        [PreserveSig]
        new HRESULT CreateBitmapFromWicBitmap(IWICBitmapSource* wicBitmapSource, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

        [PreserveSig]
        new HRESULT CreateSharedBitmap(Guid* riid, void* data, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

        [PreserveSig]
        new HRESULT CreateBitmapBrush([Optional] ID2D1Bitmap* bitmap, [Optional] D2D1_BITMAP_BRUSH_PROPERTIES* bitmapBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush** bitmapBrush);

        [PreserveSig]
        new HRESULT CreateSolidColorBrush(D2D1_COLOR_F* color, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1SolidColorBrush** solidColorBrush);

        [PreserveSig]
        new HRESULT CreateGradientStopCollection(D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection);

        [PreserveSig]
        new HRESULT CreateLinearGradientBrush(D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES* linearGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1LinearGradientBrush** linearGradientBrush);

        [PreserveSig]
        new HRESULT CreateRadialGradientBrush(D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES* radialGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1RadialGradientBrush** radialGradientBrush);

        [PreserveSig]
        new HRESULT CreateCompatibleRenderTarget([Optional] D2D_SIZE_F* desiredSize, [Optional] D2D_SIZE_U* desiredPixelSize, [Optional] D2D1_PIXEL_FORMAT* desiredFormat, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS options, ID2D1BitmapRenderTarget** bitmapRenderTarget);

        [PreserveSig]
        new HRESULT CreateLayer([Optional] D2D_SIZE_F* size, ID2D1Layer** layer);

        [PreserveSig]
        new HRESULT CreateMesh(ID2D1Mesh** mesh);

        [PreserveSig]
        new void DrawLine(D2D_POINT_2F point0, D2D_POINT_2F point1, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

        [PreserveSig]
        new void DrawRectangle(D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

        [PreserveSig]
        new void FillRectangle(D2D_RECT_F* rect, ID2D1Brush* brush);

        [PreserveSig]
        new void DrawRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

        [PreserveSig]
        new void FillRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush);

        [PreserveSig]
        new void DrawEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

        [PreserveSig]
        new void FillEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush);

        [PreserveSig]
        new void DrawGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

        [PreserveSig]
        new void FillGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, [Optional] ID2D1Brush* opacityBrush);

        [PreserveSig]
        new void FillMesh(ID2D1Mesh* mesh, ID2D1Brush* brush);

        [PreserveSig]
        new void FillOpacityMask(ID2D1Bitmap* opacityMask, ID2D1Brush* brush, D2D1_OPACITY_MASK_CONTENT content, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle);

        [PreserveSig]
        new void DrawBitmap(ID2D1Bitmap* bitmap, [Optional] D2D_RECT_F* destinationRectangle, float opacity, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, [Optional] D2D_RECT_F* sourceRectangle);

        [PreserveSig]
        new void DrawText(PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode);

        [PreserveSig]
        new void DrawTextLayout(D2D_POINT_2F origin, IDWriteTextLayout* textLayout, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options);

        [PreserveSig]
        new void DrawGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode);

        [PreserveSig]
        new void SetTransform(D2D_MATRIX_3X2_F* transform);

        [PreserveSig]
        new void GetTransform(D2D_MATRIX_3X2_F* transform);

        [PreserveSig]
        new void SetAntialiasMode(D2D1_ANTIALIAS_MODE antialiasMode);

        [PreserveSig]
        new D2D1_ANTIALIAS_MODE GetAntialiasMode();

        [PreserveSig]
        new void SetTextAntialiasMode(D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode);

        [PreserveSig]
        new D2D1_TEXT_ANTIALIAS_MODE GetTextAntialiasMode();

        [PreserveSig]
        new void SetTextRenderingParams([Optional] IDWriteRenderingParams* textRenderingParams);

        [PreserveSig]
        new void GetTextRenderingParams(IDWriteRenderingParams** textRenderingParams);

        [PreserveSig]
        new void SetTags(ulong tag1, ulong tag2);

        [PreserveSig]
        new void GetTags([Optional] ulong* tag1, [Optional] ulong* tag2);

        [PreserveSig]
        new void PushLayer(D2D1_LAYER_PARAMETERS* layerParameters, [Optional] ID2D1Layer* layer);

        [PreserveSig]
        new void PopLayer();

        [PreserveSig]
        new HRESULT Flush([Optional] ulong* tag1, [Optional] ulong* tag2);

        [PreserveSig]
        new void SaveDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);

        [PreserveSig]
        new void RestoreDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);

        [PreserveSig]
        new void PushAxisAlignedClip(D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode);

        [PreserveSig]
        new void PopAxisAlignedClip();

        [PreserveSig]
        new void Clear([Optional] D2D1_COLOR_F* clearColor);

        [PreserveSig]
        new void BeginDraw();

        [PreserveSig]
        new HRESULT EndDraw([Optional] ulong* tag1, [Optional] ulong* tag2);

        [PreserveSig]
        new D2D1_PIXEL_FORMAT GetPixelFormat();

        [PreserveSig]
        new void SetDpi(float dpiX, float dpiY);

        [PreserveSig]
        new void GetDpi(float* dpiX, float* dpiY);

        [PreserveSig]
        new D2D_SIZE_F GetSize();

        [PreserveSig]
        new D2D_SIZE_U GetPixelSize();

        [PreserveSig]
        new uint GetMaximumBitmapSize();

        [PreserveSig]
        new BOOL IsSupported(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties);

        [PreserveSig]
        HRESULT CreateBitmap(D2D_SIZE_U size, [Optional] void* sourceData, uint pitch, D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap);

        [PreserveSig]
        HRESULT CreateBitmapFromWicBitmap(IWICBitmapSource* wicBitmapSource, [Optional] D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap);

        [PreserveSig]
        HRESULT CreateColorContext(D2D1_COLOR_SPACE space, [Optional] byte* profile, uint profileSize, ID2D1ColorContext** colorContext);

        [PreserveSig]
        HRESULT CreateColorContextFromFilename(PCWSTR filename, ID2D1ColorContext** colorContext);

        [PreserveSig]
        HRESULT CreateColorContextFromWicColorContext(IWICColorContext* wicColorContext, ID2D1ColorContext** colorContext);

        [PreserveSig]
        HRESULT CreateBitmapFromDxgiSurface(IDXGISurface* surface, [Optional] D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap);

        [PreserveSig]
        HRESULT CreateEffect(Guid* effectId, ID2D1Effect** effect);

        [PreserveSig]
        HRESULT CreateGradientStopCollection(D2D1_GRADIENT_STOP* straightAlphaGradientStops, uint straightAlphaGradientStopsCount, D2D1_COLOR_SPACE preInterpolationSpace, D2D1_COLOR_SPACE postInterpolationSpace, D2D1_BUFFER_PRECISION bufferPrecision, D2D1_EXTEND_MODE extendMode, D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, ID2D1GradientStopCollection1** gradientStopCollection1);

        [PreserveSig]
        HRESULT CreateImageBrush([Optional] ID2D1Image* image, D2D1_IMAGE_BRUSH_PROPERTIES* imageBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1ImageBrush** imageBrush);

        [PreserveSig]
        HRESULT CreateBitmapBrush([Optional] ID2D1Bitmap* bitmap, [Optional] D2D1_BITMAP_BRUSH_PROPERTIES1* bitmapBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush1** bitmapBrush);

        [PreserveSig]
        HRESULT CreateCommandList(ID2D1CommandList** commandList);

        [PreserveSig]
        BOOL IsDxgiFormatSupported(DXGI_FORMAT format);

        [PreserveSig]
        BOOL IsBufferPrecisionSupported(D2D1_BUFFER_PRECISION bufferPrecision);

        [PreserveSig]
        HRESULT GetImageLocalBounds(ID2D1Image* image, D2D_RECT_F* localBounds);

        [PreserveSig]
        HRESULT GetImageWorldBounds(ID2D1Image* image, D2D_RECT_F* worldBounds);

        [PreserveSig]
        HRESULT GetGlyphRunWorldBounds(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, DWRITE_MEASURING_MODE measuringMode, D2D_RECT_F* bounds);

        [PreserveSig]
        void GetDevice(ID2D1Device** device);

        [PreserveSig]
        void SetTarget([Optional] ID2D1Image* image);

        [PreserveSig]
        void GetTarget(ID2D1Image** image);

        [PreserveSig]
        void SetRenderingControls(D2D1_RENDERING_CONTROLS* renderingControls);

        [PreserveSig]
        void GetRenderingControls(D2D1_RENDERING_CONTROLS* renderingControls);

        [PreserveSig]
        void SetPrimitiveBlend(D2D1_PRIMITIVE_BLEND primitiveBlend);

        [PreserveSig]
        D2D1_PRIMITIVE_BLEND GetPrimitiveBlend();

        [PreserveSig]
        void SetUnitMode(D2D1_UNIT_MODE unitMode);

        [PreserveSig]
        D2D1_UNIT_MODE GetUnitMode();

        [PreserveSig]
        void DrawGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, [Optional] DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescription, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode);

        [PreserveSig]
        void DrawImage(ID2D1Image* image, [Optional] D2D_POINT_2F* targetOffset, [Optional] D2D_RECT_F* imageRectangle, D2D1_INTERPOLATION_MODE interpolationMode, D2D1_COMPOSITE_MODE compositeMode);

        [PreserveSig]
        void DrawGdiMetafile(ID2D1GdiMetafile* gdiMetafile, [Optional] D2D_POINT_2F* targetOffset);

        [PreserveSig]
        void DrawBitmap(ID2D1Bitmap* bitmap, [Optional] D2D_RECT_F* destinationRectangle, float opacity, D2D1_INTERPOLATION_MODE interpolationMode, [Optional] D2D_RECT_F* sourceRectangle, [Optional] D2D_MATRIX_4X4_F* perspectiveTransform);

        [PreserveSig]
        void PushLayer(D2D1_LAYER_PARAMETERS1* layerParameters, [Optional] ID2D1Layer* layer);

        [PreserveSig]
        HRESULT InvalidateEffectInputRectangle(ID2D1Effect* effect, uint input, D2D_RECT_F* inputRectangle);

        [PreserveSig]
        HRESULT GetEffectInvalidRectangleCount(ID2D1Effect* effect, uint* rectangleCount);

        [PreserveSig]
        HRESULT GetEffectInvalidRectangles(ID2D1Effect* effect, D2D_RECT_F* rectangles, uint rectanglesCount);

        [PreserveSig]
        HRESULT GetEffectRequiredInputRectangles(ID2D1Effect* renderEffect, [Optional] D2D_RECT_F* renderImageRectangle, D2D1_EFFECT_INPUT_DESCRIPTION* inputDescriptions, D2D_RECT_F* requiredInputRects, uint inputCount);

        [PreserveSig]
        void FillOpacityMask(ID2D1Bitmap* opacityMask, ID2D1Brush* brush, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle);
    }

    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Factory**, void> GetFactory_4;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateBitmap_5;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, IWICBitmapSource*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateBitmapFromWicBitmap_6;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, Guid*, void*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateSharedBitmap_7;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Bitmap*, D2D1_BITMAP_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1BitmapBrush**, HRESULT> CreateBitmapBrush_8;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_COLOR_F*, D2D1_BRUSH_PROPERTIES*, ID2D1SolidColorBrush**, HRESULT> CreateSolidColorBrush_9;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_GRADIENT_STOP*, uint, D2D1_GAMMA, D2D1_EXTEND_MODE, ID2D1GradientStopCollection**, HRESULT> CreateGradientStopCollection_10;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1LinearGradientBrush**, HRESULT> CreateLinearGradientBrush_11;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1RadialGradientBrush**, HRESULT> CreateRadialGradientBrush_12;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_SIZE_F*, D2D_SIZE_U*, D2D1_PIXEL_FORMAT*, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS, ID2D1BitmapRenderTarget**, HRESULT> CreateCompatibleRenderTarget_13;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_SIZE_F*, ID2D1Layer**, HRESULT> CreateLayer_14;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Mesh**, HRESULT> CreateMesh_15;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_POINT_2F, D2D_POINT_2F, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawLine_16;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_RECT_F*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawRectangle_17;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_RECT_F*, ID2D1Brush*, void> FillRectangle_18;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_ROUNDED_RECT*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawRoundedRectangle_19;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_ROUNDED_RECT*, ID2D1Brush*, void> FillRoundedRectangle_20;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_ELLIPSE*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawEllipse_21;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_ELLIPSE*, ID2D1Brush*, void> FillEllipse_22;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Geometry*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawGeometry_23;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Geometry*, ID2D1Brush*, ID2D1Brush*, void> FillGeometry_24;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Mesh*, ID2D1Brush*, void> FillMesh_25;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Bitmap*, ID2D1Brush*, D2D1_OPACITY_MASK_CONTENT, D2D_RECT_F*, D2D_RECT_F*, void> FillOpacityMask_26;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Bitmap*, D2D_RECT_F*, float, D2D1_BITMAP_INTERPOLATION_MODE, D2D_RECT_F*, void> DrawBitmap_27;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE, void> DrawText_28;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_POINT_2F, IDWriteTextLayout*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, void> DrawTextLayout_29;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, DWRITE_MEASURING_MODE, void> DrawGlyphRun_30;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_MATRIX_3X2_F*, void> SetTransform_31;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_MATRIX_3X2_F*, void> GetTransform_32;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_ANTIALIAS_MODE, void> SetAntialiasMode_33;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_ANTIALIAS_MODE> GetAntialiasMode_34;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_TEXT_ANTIALIAS_MODE, void> SetTextAntialiasMode_35;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_TEXT_ANTIALIAS_MODE> GetTextAntialiasMode_36;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, IDWriteRenderingParams*, void> SetTextRenderingParams_37;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, IDWriteRenderingParams**, void> GetTextRenderingParams_38;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ulong, ulong, void> SetTags_39;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ulong*, ulong*, void> GetTags_40;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_LAYER_PARAMETERS*, ID2D1Layer*, void> PushLayer_41;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, void> PopLayer_42;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ulong*, ulong*, HRESULT> Flush_43;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1DrawingStateBlock*, void> SaveDrawingState_44;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1DrawingStateBlock*, void> RestoreDrawingState_45;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_RECT_F*, D2D1_ANTIALIAS_MODE, void> PushAxisAlignedClip_46;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, void> PopAxisAlignedClip_47;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_COLOR_F*, void> Clear_48;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, void> BeginDraw_49;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ulong*, ulong*, HRESULT> EndDraw_50;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_PIXEL_FORMAT> GetPixelFormat_51;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, float, float, void> SetDpi_52;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, float*, float*, void> GetDpi_53;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_SIZE_F> GetSize_54;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_SIZE_U> GetPixelSize_55;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, uint> GetMaximumBitmapSize_56;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_RENDER_TARGET_PROPERTIES*, BOOL> IsSupported_57;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES1*, ID2D1Bitmap1**, HRESULT> CreateBitmap_58;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, IWICBitmapSource*, D2D1_BITMAP_PROPERTIES1*, ID2D1Bitmap1**, HRESULT> CreateBitmapFromWicBitmap_59;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_COLOR_SPACE, byte*, uint, ID2D1ColorContext**, HRESULT> CreateColorContext_60;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, PCWSTR, ID2D1ColorContext**, HRESULT> CreateColorContextFromFilename_61;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, IWICColorContext*, ID2D1ColorContext**, HRESULT> CreateColorContextFromWicColorContext_62;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, IDXGISurface*, D2D1_BITMAP_PROPERTIES1*, ID2D1Bitmap1**, HRESULT> CreateBitmapFromDxgiSurface_63;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, Guid*, ID2D1Effect**, HRESULT> CreateEffect_64;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_GRADIENT_STOP*, uint, D2D1_COLOR_SPACE, D2D1_COLOR_SPACE, D2D1_BUFFER_PRECISION, D2D1_EXTEND_MODE, D2D1_COLOR_INTERPOLATION_MODE, ID2D1GradientStopCollection1**, HRESULT> CreateGradientStopCollection_65;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Image*, D2D1_IMAGE_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1ImageBrush**, HRESULT> CreateImageBrush_66;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Bitmap*, D2D1_BITMAP_BRUSH_PROPERTIES1*, D2D1_BRUSH_PROPERTIES*, ID2D1BitmapBrush1**, HRESULT> CreateBitmapBrush_67;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1CommandList**, HRESULT> CreateCommandList_68;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, DXGI_FORMAT, BOOL> IsDxgiFormatSupported_69;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_BUFFER_PRECISION, BOOL> IsBufferPrecisionSupported_70;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Image*, D2D_RECT_F*, HRESULT> GetImageLocalBounds_71;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Image*, D2D_RECT_F*, HRESULT> GetImageWorldBounds_72;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, DWRITE_MEASURING_MODE, D2D_RECT_F*, HRESULT> GetGlyphRunWorldBounds_73;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Device**, void> GetDevice_74;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Image*, void> SetTarget_75;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Image**, void> GetTarget_76;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_RENDERING_CONTROLS*, void> SetRenderingControls_77;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_RENDERING_CONTROLS*, void> GetRenderingControls_78;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_PRIMITIVE_BLEND, void> SetPrimitiveBlend_79;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_PRIMITIVE_BLEND> GetPrimitiveBlend_80;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_UNIT_MODE, void> SetUnitMode_81;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_UNIT_MODE> GetUnitMode_82;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, DWRITE_GLYPH_RUN_DESCRIPTION*, ID2D1Brush*, DWRITE_MEASURING_MODE, void> DrawGlyphRun_83;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Image*, D2D_POINT_2F*, D2D_RECT_F*, D2D1_INTERPOLATION_MODE, D2D1_COMPOSITE_MODE, void> DrawImage_84;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1GdiMetafile*, D2D_POINT_2F*, void> DrawGdiMetafile_85;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Bitmap*, D2D_RECT_F*, float, D2D1_INTERPOLATION_MODE, D2D_RECT_F*, D2D_MATRIX_4X4_F*, void> DrawBitmap_86;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_LAYER_PARAMETERS1*, ID2D1Layer*, void> PushLayer_87;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Effect*, uint, D2D_RECT_F*, HRESULT> InvalidateEffectInputRectangle_88;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Effect*, uint*, HRESULT> GetEffectInvalidRectangleCount_89;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Effect*, D2D_RECT_F*, uint, HRESULT> GetEffectInvalidRectangles_90;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Effect*, D2D_RECT_F*, D2D1_EFFECT_INPUT_DESCRIPTION*, D2D_RECT_F*, uint, HRESULT> GetEffectRequiredInputRectangles_91;
        internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Bitmap*, ID2D1Brush*, D2D_RECT_F*, D2D_RECT_F*, void> FillOpacityMask_92;
    }
}
