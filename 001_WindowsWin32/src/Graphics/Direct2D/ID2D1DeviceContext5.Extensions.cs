using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32.Graphics.Direct2D;

internal partial struct ID2D1DeviceContext5 : IVTable<ID2D1DeviceContext5, ID2D1DeviceContext5.Vtbl>, IVTable, IComIID
{
    internal unsafe void GetEffectInvalidRectangles(ID2D1Effect* effect, Span<global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F> rectangles)
    {
        fixed (D2D_RECT_F* prectangles = &rectangles.GetPinnableReference())
        {
            this.GetEffectInvalidRectangles(effect, prectangles, (uint)rectangles.Length);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetEffectInvalidRectangles(ID2D1DeviceContext5* pThis, ID2D1Effect* effect, D2D_RECT_F* rectangles, uint rectanglesCount)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            if (__hr.Failed) return __hr;
            return ____pThis.GetEffectInvalidRectangles(effect, rectangles, rectanglesCount);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// <para>Gets the minimum input rectangles required to render the requested output.</para>
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetEffectRequiredInputRectangles(ID2D1DeviceContext5* pThis, ID2D1Effect* renderEffect, [Optional] D2D_RECT_F* renderImageRectangle, D2D1_EFFECT_INPUT_DESCRIPTION* inputDescriptions, D2D_RECT_F* requiredInputRects, uint inputCount)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            if (__hr.Failed) return __hr;
            return ____pThis.GetEffectRequiredInputRectangles(renderEffect, renderImageRectangle, inputDescriptions, requiredInputRects, inputCount);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// <para>Paints an area with a provided opacity mask.</para>
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void FillOpacityMask(ID2D1DeviceContext5* pThis, ID2D1Bitmap* opacityMask, ID2D1Brush* brush, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            __hr.ThrowOnFailure();
            ____pThis.FillOpacityMask(opacityMask, brush, destinationRectangle, sourceRectangle);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// <para>Creates a realization of the provided geometry for use in repeated anti-aliased filling with the given
    /// transform.</para>
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateFilledGeometryRealization(ID2D1DeviceContext5* pThis, ID2D1Geometry* geometry, float flatteningTolerance, ID2D1GeometryRealization** geometryRealization)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            if (__hr.Failed) return __hr;
            return ____pThis.CreateFilledGeometryRealization(geometry, flatteningTolerance, geometryRealization);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// <para>Creates a realization of the provided geometry for use in repeated anti-aliased stroking with the given
    /// transform.</para>
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateStrokedGeometryRealization(ID2D1DeviceContext5* pThis, ID2D1Geometry* geometry, float flatteningTolerance, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, ID2D1GeometryRealization** geometryRealization)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            if (__hr.Failed) return __hr;
            return ____pThis.CreateStrokedGeometryRealization(geometry, flatteningTolerance, strokeWidth, strokeStyle, geometryRealization);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// <para>Draws a previously created geometry realization with the specified brush.</para>
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawGeometryRealization(ID2D1DeviceContext5* pThis, ID2D1GeometryRealization* geometryRealization, ID2D1Brush* brush)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            __hr.ThrowOnFailure();
            ____pThis.DrawGeometryRealization(geometryRealization, brush);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    internal unsafe void CreateInk(in D2D1_INK_POINT startPoint, ID2D1Ink** ink)
    {
        fixed (D2D1_INK_POINT* pstartPoint = &startPoint)
        {
            this.CreateInk(pstartPoint, ink);
        }
    }

    /// <summary>
    /// <para>Creates a new Direct2D ink object. This ink object is used to create ink strokes.</para>
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateInk(ID2D1DeviceContext5* pThis, D2D1_INK_POINT* startPoint, ID2D1Ink** ink)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            if (__hr.Failed) return __hr;
            return ____pThis.CreateInk(startPoint, ink);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// <para>Creates a new ink style object. This ink style object is used to describe the surface properties (e.g. color,
    /// thickness) of an ink object.</para>
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateInkStyle(ID2D1DeviceContext5* pThis, [Optional] D2D1_INK_STYLE_PROPERTIES* inkStyleProperties, ID2D1InkStyle** inkStyle)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            if (__hr.Failed) return __hr;
            return ____pThis.CreateInkStyle(inkStyleProperties, inkStyle);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>Creates a <c>ID2D1GradientMesh</c> with the provided gradient mesh data.</summary>
    internal unsafe void CreateGradientMesh(ReadOnlySpan<D2D1_GRADIENT_MESH_PATCH> patches, ID2D1GradientMesh** gradientMesh)
    {
        fixed (D2D1_GRADIENT_MESH_PATCH* __rgpatches_native = &patches.GetPinnableReference())
        {
            this.CreateGradientMesh(__rgpatches_native, (uint)patches.Length, gradientMesh);
        }
    }

    /// <summary>
    /// <para>Creates a <c>ID2D1GradientMesh</c> with the provided gradient mesh data.</para>
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateGradientMesh(ID2D1DeviceContext5* pThis, D2D1_GRADIENT_MESH_PATCH* patches, uint patchesCount, ID2D1GradientMesh** gradientMesh)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            if (__hr.Failed) return __hr;
            return ____pThis.CreateGradientMesh(patches, patchesCount, gradientMesh);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// <para>Creates an image source for the given WIC bitmap source. Unlike an ID2D1Bitmap created using
    /// <c>ID2D1DeviceContext::CreateBitmapFromWicBitmap</c>, the returned image is not bound to this device context.
    /// Instead, it can be drawn on any device context (of the same type) created on the same DXGI device.</para>
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateImageSourceFromWic(ID2D1DeviceContext5* pThis, IWICBitmapSource* wicBitmapSource, D2D1_IMAGE_SOURCE_LOADING_OPTIONS loadingOptions, D2D1_ALPHA_MODE alphaMode, ID2D1ImageSourceFromWic** imageSource)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            if (__hr.Failed) return __hr;
            return ____pThis.CreateImageSourceFromWic(wicBitmapSource, loadingOptions, alphaMode, imageSource);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    internal unsafe void CreateLookupTable3D(D2D1_BUFFER_PRECISION precision, ReadOnlySpan<uint> extents, ReadOnlySpan<byte> data, ReadOnlySpan<uint> strides, ID2D1LookupTable3D** lookupTable)
    {
        fixed (uint* pstrides = &strides.GetPinnableReference())
        fixed (byte* __rgdata_native = &data.GetPinnableReference())
        fixed (uint* __rgextents_native = &extents.GetPinnableReference())
        {
            if (extents.Length < 3) throw new global::System.ArgumentException();
            if (strides.Length < 2) throw new global::System.ArgumentException();
            this.CreateLookupTable3D(precision, __rgextents_native, __rgdata_native, (uint)data.Length, pstrides, lookupTable);
        }
    }

    /// <summary>Creates a lookup table.</summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateLookupTable3D(ID2D1DeviceContext5* pThis, D2D1_BUFFER_PRECISION precision, uint* extents, byte* data, uint dataCount, uint* strides, ID2D1LookupTable3D** lookupTable)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            if (__hr.Failed) return __hr;
            return ____pThis.CreateLookupTable3D(precision, extents, data, dataCount, strides, lookupTable);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// <para>Creates an image source for the given list of DXGI surfaces. Updates to all surfaces are performed atomically
    /// when the image is drawn.</para>
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateImageSourceFromDxgi(ID2D1DeviceContext5* pThis, IDXGISurface** surfaces, uint surfaceCount, DXGI_COLOR_SPACE_TYPE colorSpace, D2D1_IMAGE_SOURCE_FROM_DXGI_OPTIONS options, ID2D1ImageSource** imageSource)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            if (__hr.Failed) return __hr;
            return ____pThis.CreateImageSourceFromDxgi(surfaces, surfaceCount, colorSpace, options, imageSource);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>Gets the world-space bounds of the gradient mesh, with antialiasing taken into account.</summary>
    internal unsafe void GetGradientMeshWorldBounds(ID2D1GradientMesh* gradientMesh, out D2D_RECT_F pBounds)
    {
        fixed (D2D_RECT_F* ppBounds = &pBounds)
        {
            this.GetGradientMeshWorldBounds(gradientMesh, ppBounds);
        }
    }

    /// <summary>
    /// <para>Gets the world-space bounds of the gradient mesh, with antialiasing taken into account.</para>
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetGradientMeshWorldBounds(ID2D1DeviceContext5* pThis, ID2D1GradientMesh* gradientMesh, D2D_RECT_F* pBounds)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            if (__hr.Failed) return __hr;
            return ____pThis.GetGradientMeshWorldBounds(gradientMesh, pBounds);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// <para>Draws an ink object.</para>
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawInk(ID2D1DeviceContext5* pThis, ID2D1Ink* ink, ID2D1Brush* brush, [Optional] ID2D1InkStyle* inkStyle)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            __hr.ThrowOnFailure();
            ____pThis.DrawInk(ink, brush, inkStyle);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>Draws a gradient mesh.</summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawGradientMesh(ID2D1DeviceContext5* pThis, ID2D1GradientMesh* gradientMesh)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            __hr.ThrowOnFailure();
            ____pThis.DrawGradientMesh(gradientMesh);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// <para>Draws the metafile into its bounds.</para>
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawGdiMetafile(ID2D1DeviceContext5* pThis, ID2D1GdiMetafile* gdiMetafile, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            __hr.ThrowOnFailure();
            ____pThis.DrawGdiMetafile(gdiMetafile, destinationRectangle, sourceRectangle);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    internal unsafe void CreateTransformedImageSource(ID2D1ImageSource* imageSource, in D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES properties, ID2D1TransformedImageSource** transformedImageSource)
    {
        fixed (D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES* pproperties = &properties)
        {
            this.CreateTransformedImageSource(imageSource, pproperties, transformedImageSource);
        }
    }

    /// <summary>Creates a transformed image source, used to rotate, scale and flip an existing image source.</summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateTransformedImageSource(ID2D1DeviceContext5* pThis, ID2D1ImageSource* imageSource, D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES* properties, ID2D1TransformedImageSource** transformedImageSource)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            if (__hr.Failed) return __hr;
            return ____pThis.CreateTransformedImageSource(imageSource, properties, transformedImageSource);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateSpriteBatch(ID2D1DeviceContext5* pThis, ID2D1SpriteBatch** spriteBatch)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            if (__hr.Failed) return __hr;
            return ____pThis.CreateSpriteBatch(spriteBatch);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawSpriteBatch(ID2D1DeviceContext5* pThis, ID2D1SpriteBatch* spriteBatch, uint startIndex, uint spriteCount, ID2D1Bitmap* bitmap, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, D2D1_SPRITE_OPTIONS spriteOptions)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            __hr.ThrowOnFailure();
            ____pThis.DrawSpriteBatch(spriteBatch, startIndex, spriteCount, bitmap, interpolationMode, spriteOptions);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>Creates a <c>ID2D1SvgGlyphStyle</c> that you can provide to the SVG-in-OpenType document.</summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT CreateSvgGlyphStyle(ID2D1DeviceContext5* pThis, ID2D1SvgGlyphStyle** svgGlyphStyle)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            if (__hr.Failed) return __hr;
            return ____pThis.CreateSvgGlyphStyle(svgGlyphStyle);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// <para>Renders text where individual glyphs may also be specified to render as SVG, or as a SVG in OpenType (SVGinOT)
    /// glyphs.</para>
    /// </summary>
    internal unsafe void DrawText(string @string, uint stringLength, IDWriteTextFormat* textFormat, in D2D_RECT_F layoutRect, ID2D1Brush* defaultFillBrush, ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode)
    {
        fixed (D2D_RECT_F* playoutRect = &layoutRect)
        fixed (char* pstring = @string)
        {
            this.DrawText((PCWSTR)pstring, stringLength, textFormat, playoutRect, defaultFillBrush, svgGlyphStyle, colorPaletteIndex, options, measuringMode);
        }
    }

    /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5.DrawText(PCWSTR, uint, Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*, Windows.Win32.Graphics.Direct2D.ID2D1SvgGlyphStyle*, uint, Windows.Win32.Graphics.Direct2D.D2D1_DRAW_TEXT_OPTIONS, Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE)" />
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawText(ID2D1DeviceContext5* pThis, PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, [Optional] ID2D1Brush* defaultFillBrush, [Optional] ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            __hr.ThrowOnFailure();
            ____pThis.DrawText(@string, stringLength, textFormat, layoutRect, defaultFillBrush, svgGlyphStyle, colorPaletteIndex, options, measuringMode);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// <para>Renders a text layout where individual glyphs may also be SVG glyphs or an SVG in OpenType (SVGinOT)
    /// glyphs.</para>
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawTextLayout(ID2D1DeviceContext5* pThis, D2D_POINT_2F origin, IDWriteTextLayout* textLayout, [Optional] ID2D1Brush* defaultFillBrush, [Optional] ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, D2D1_DRAW_TEXT_OPTIONS options)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            __hr.ThrowOnFailure();
            ____pThis.DrawTextLayout(origin, textLayout, defaultFillBrush, svgGlyphStyle, colorPaletteIndex, options);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5.DrawColorBitmapGlyphRun" />
    internal unsafe void DrawColorBitmapGlyphRun(DWRITE_GLYPH_IMAGE_FORMATS glyphImageFormat, D2D_POINT_2F baselineOrigin, in DWRITE_GLYPH_RUN glyphRun, DWRITE_MEASURING_MODE measuringMode, D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION bitmapSnapOption)
    {
        fixed (DWRITE_GLYPH_RUN* pglyphRun = &glyphRun)
        {
            this.DrawColorBitmapGlyphRun(glyphImageFormat, baselineOrigin, pglyphRun, measuringMode, bitmapSnapOption);
        }
    }

    /// <summary>
    /// <para>Renders color PNG, JPEG, and TIFF glyphs in a <c>DWRITE_GLYPH_RUN</c>.</para>
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawColorBitmapGlyphRun(ID2D1DeviceContext5* pThis, DWRITE_GLYPH_IMAGE_FORMATS glyphImageFormat, D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, DWRITE_MEASURING_MODE measuringMode, D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION bitmapSnapOption)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            __hr.ThrowOnFailure();
            ____pThis.DrawColorBitmapGlyphRun(glyphImageFormat, baselineOrigin, glyphRun, measuringMode, bitmapSnapOption);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5.DrawSvgGlyphRun" />
    internal unsafe void DrawSvgGlyphRun(D2D_POINT_2F baselineOrigin, in DWRITE_GLYPH_RUN glyphRun, ID2D1Brush* defaultFillBrush, ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, DWRITE_MEASURING_MODE measuringMode)
    {
        fixed (DWRITE_GLYPH_RUN* pglyphRun = &glyphRun)
        {
            this.DrawSvgGlyphRun(baselineOrigin, pglyphRun, defaultFillBrush, svgGlyphStyle, colorPaletteIndex, measuringMode);
        }
    }

    /// <summary>
    /// <para>Renders SVG glyphs in a <c>DWRITE_GLYPH_RUN</c>.</para>
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe void DrawSvgGlyphRun(ID2D1DeviceContext5* pThis, D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, [Optional] ID2D1Brush* defaultFillBrush, [Optional] ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, DWRITE_MEASURING_MODE measuringMode)
    {
        try
        {            
            var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out var ____pThis);
            __hr.ThrowOnFailure();
            ____pThis.DrawSvgGlyphRun(baselineOrigin, glyphRun, defaultFillBrush, svgGlyphStyle, colorPaletteIndex, measuringMode);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }
}
