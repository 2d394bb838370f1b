using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32;

/// <summary>
/// Extension methods for the <see cref="Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface"/> type.
/// </summary>
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal static class Graphics_Direct2D_ID2D1DeviceContext4_Extensions
{
    /// <summary>Creates a bitmap that has a specified size and pixel format.</summary>
    internal static unsafe HRESULT CreateBitmap(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, void* srcData, uint pitch, in Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES bitmapProperties, Windows.Win32.Graphics.Direct2D.ID2D1Bitmap** bitmap)
    {
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES* pbitmapProperties = &bitmapProperties)
        {
            return @this.CreateBitmap(size, srcData, pitch, pbitmapProperties, bitmap);
        }
    }

    /// <summary>Creates a gradient stop collection.</summary>
    internal static unsafe HRESULT CreateGradientStopCollection(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, ReadOnlySpan<Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP> gradientStops, Windows.Win32.Graphics.Direct2D.D2D1_GAMMA colorInterpolationGamma, Windows.Win32.Graphics.Direct2D.D2D1_EXTEND_MODE extendMode, Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection** gradientStopCollection)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* pgradientStops = &gradientStops.GetPinnableReference())
        {
            return @this.CreateGradientStopCollection(pgradientStops, (uint)gradientStops.Length, colorInterpolationGamma, extendMode, gradientStopCollection);
        }
    }

    /// <summary>Draws the outline of a rectangle that has the specified dimensions and stroke style.</summary>
    internal static unsafe void DrawRectangle(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, in Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F rect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, float strokeWidth, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* prect = &rect)
        {
            @this.DrawRectangle(prect, brush, strokeWidth, strokeStyle);
        }
    }

    /// <summary>Paints the interior of the specified rectangle.</summary>
    internal static unsafe void FillRectangle(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, in Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F rect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* prect = &rect)
        {
            @this.FillRectangle(prect, brush);
        }
    }

    /// <summary>Draws the outline of a rounded rectangle that has the specified dimensions and stroke style.</summary>
    internal static unsafe void DrawRoundedRectangle(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT roundedRect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, float strokeWidth, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle)
    {
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT* proundedRect = &roundedRect)
        {
            @this.DrawRoundedRectangle(proundedRect, brush, strokeWidth, strokeStyle);
        }
    }

    /// <summary>Paints the interior of the specified rounded rectangle.</summary>
    internal static unsafe void FillRoundedRectangle(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT roundedRect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush)
    {
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT* proundedRect = &roundedRect)
        {
            @this.FillRoundedRectangle(proundedRect, brush);
        }
    }

    /// <summary>Draws the outline of the specified ellipse using the specified stroke style.</summary>
    internal static unsafe void DrawEllipse(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE ellipse, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, float strokeWidth, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle)
    {
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE* pellipse = &ellipse)
        {
            @this.DrawEllipse(pellipse, brush, strokeWidth, strokeStyle);
        }
    }

    /// <summary>Paints the interior of the specified ellipse.</summary>
    internal static unsafe void FillEllipse(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE ellipse, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush)
    {
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE* pellipse = &ellipse)
        {
            @this.FillEllipse(pellipse, brush);
        }
    }

    /// <summary>Draws the specified text using the format information provided by an <see cref="Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat"/> object.</summary>
    internal static unsafe void DrawText(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, string @string, uint stringLength, Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat* textFormat, in Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F layoutRect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* defaultFillBrush, Windows.Win32.Graphics.Direct2D.D2D1_DRAW_TEXT_OPTIONS options, Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* playoutRect = &layoutRect)
        {
            fixed (char* pstring = @string)
            {
                @this.DrawText(pstring, stringLength, textFormat, playoutRect, defaultFillBrush, options, measuringMode);
            }
        }
    }

    /// <summary>Draws a run of glyphs.</summary>
    internal static unsafe void DrawGlyphRun(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, in Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN glyphRun, Windows.Win32.Graphics.Direct2D.ID2D1Brush* foregroundBrush, Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
    {
        fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* pglyphRun = &glyphRun)
        {
            @this.DrawGlyphRun(baselineOrigin, pglyphRun, foregroundBrush, measuringMode);
        }
    }

    /// <summary>Sets the affine transform that is applied to the render target.</summary>
    internal static unsafe void SetTransform(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, in Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* ptransform = &transform)
        {
            @this.SetTransform(ptransform);
        }
    }

    /// <summary>Gets the current affine transform that is applied to the render target.</summary>
    internal static unsafe void GetTransform(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, out Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* ptransform = &transform)
        {
            @this.GetTransform(ptransform);
        }
    }

    /// <summary>Adds the specified layer to the render target so that it receives all subsequent drawing operations until the layer is popped.</summary>
    internal static unsafe void PushLayer(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS layerParameters, Windows.Win32.Graphics.Direct2D.ID2D1Layer* layer)
    {
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS* playerParameters = &layerParameters)
        {
            @this.PushLayer(playerParameters, layer);
        }
    }

    /// <summary>Sets an axis-aligned clip rectangle on the render target.</summary>
    internal static unsafe void PushAxisAlignedClip(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, in Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F clipRect, Windows.Win32.Graphics.Direct2D.D2D1_ANTIALIAS_MODE antialiasMode)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* pclipRect = &clipRect)
        {
            @this.PushAxisAlignedClip(pclipRect, antialiasMode);
        }
    }

    /// <summary>Gets the horizontal and vertical DPI of the device context.</summary>
    internal static unsafe void GetDpi(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, out float dpiX, out float dpiY)
    {
        fixed (float* pdpiX = &dpiX)
        {
            fixed (float* pdpiY = &dpiY)
            {
                @this.GetDpi(pdpiX, pdpiY);
            }
        }
    }

    /// <summary>Indicates whether the render target supports the specified properties.</summary>
    internal static unsafe BOOL IsSupported(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties)
    {
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* prenderTargetProperties = &renderTargetProperties)
        {
            return @this.IsSupported(prenderTargetProperties);
        }
    }

    /// <summary>Creates a bitmap with extended bitmap properties, optionally from a block of memory.</summary>
    internal static unsafe HRESULT CreateBitmap(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, void* sourceData, uint pitch, in Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES1 bitmapProperties, Windows.Win32.Graphics.Direct2D.ID2D1Bitmap1** bitmap)
    {
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES1* pbitmapProperties = &bitmapProperties)
        {
            return @this.CreateBitmap(size, sourceData, pitch, pbitmapProperties, bitmap);
        }
    }

    /// <summary>Creates a color context from a color space and an ICC profile.</summary>
    internal static unsafe HRESULT CreateColorContext(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE space, ReadOnlySpan<byte> profile, Windows.Win32.Graphics.Direct2D.ID2D1ColorContext** colorContext)
    {
        fixed (byte* pprofile = &profile.GetPinnableReference())
        {
            return @this.CreateColorContext(space, pprofile, (uint)profile.Length, colorContext);
        }
    }

    /// <summary>Creates a color context from an ICC profile file.</summary>
    internal static unsafe HRESULT CreateColorContextFromFilename(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, string filename, Windows.Win32.Graphics.Direct2D.ID2D1ColorContext** colorContext)
    {
        fixed (char* pfilename = filename)
        {
            return @this.CreateColorContextFromFilename(pfilename, colorContext);
        }
    }

    /// <summary>Creates an image effect, given the CLSID of the effect.</summary>
    internal static unsafe HRESULT CreateEffect(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, in Guid effectId, Windows.Win32.Graphics.Direct2D.ID2D1Effect** effect)
    {
        fixed (Guid* peffectId = &effectId)
        {
            return @this.CreateEffect(peffectId, effect);
        }
    }

    /// <summary>Creates a gradient stop collection from a color space and a straight alpha array.</summary>
    internal static unsafe HRESULT CreateGradientStopCollection(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, ReadOnlySpan<Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP> straightAlphaGradientStops, Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE preInterpolationSpace, Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE postInterpolationSpace, Windows.Win32.Graphics.Direct2D.D2D1_BUFFER_PRECISION bufferPrecision, Windows.Win32.Graphics.Direct2D.D2D1_EXTEND_MODE extendMode, Windows.Win32.Graphics.Direct2D.D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection1** gradientStopCollection1)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* pstraightAlphaGradientStops = &straightAlphaGradientStops.GetPinnableReference())
        {
            return @this.CreateGradientStopCollection(pstraightAlphaGradientStops, (uint)straightAlphaGradientStops.Length, preInterpolationSpace, postInterpolationSpace, bufferPrecision, extendMode, colorInterpolationMode, gradientStopCollection1);
        }
    }

    /// <summary>Gets the rectangle, in device-independent pixels (DIPs), that completely encloses the contents of the <see cref="Windows.Win32.Graphics.Direct2D.ID2D1Image"/>.</summary>
    internal static unsafe HRESULT GetImageLocalBounds(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, Windows.Win32.Graphics.Direct2D.ID2D1Image* image, out Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F localBounds)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* plocalBounds = &localBounds)
        {
            return @this.GetImageLocalBounds(image, plocalBounds);
        }
    }

    /// <summary>Gets the rectangle, in device-independent pixels (DIPs), in world space that tightly bounds the contents of the <see cref="Windows.Win32.Graphics.Direct2D.ID2D1Image"/> as though the image were drawn with the current transform.</summary>
    internal static unsafe HRESULT GetImageWorldBounds(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, Windows.Win32.Graphics.Direct2D.ID2D1Image* image, out Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F worldBounds)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* pworldBounds = &worldBounds)
        {
            return @this.GetImageWorldBounds(image, pworldBounds);
        }
    }

    /// <summary>Gets the rectangle, in device-independent pixels (DIPs), in world space that tightly bounds the contents of the <see cref="Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN"/> glyph run as though the glyph run were drawn with <see cref="DrawGlyphRun"/>.</summary>
    internal static unsafe HRESULT GetGlyphRunWorldBounds(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, in Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN glyphRun, Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode, out Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F bounds)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* pbounds = &bounds)
        {
            fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* pglyphRun = &glyphRun)
            {
                return @this.GetGlyphRunWorldBounds(baselineOrigin, pglyphRun, measuringMode, pbounds);
            }
        }
    }

    /// <summary>Sets the rendering controls of the device context.</summary>
    internal static unsafe void SetRenderingControls(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS renderingControls)
    {
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS* prenderingControls = &renderingControls)
        {
            @this.SetRenderingControls(prenderingControls);
        }
    }

    /// <summary>Gets the rendering controls currently set on the device context.</summary>
    internal static unsafe void GetRenderingControls(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, out Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS renderingControls)
    {
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS* prenderingControls = &renderingControls)
        {
            @this.GetRenderingControls(prenderingControls);
        }
    }

    /// <summary>Adds the specified layer, described with extended layer parameters, to the render target so that it receives all subsequent drawing operations until the layer is popped.</summary>
    internal static unsafe void PushLayer(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS1 layerParameters, Windows.Win32.Graphics.Direct2D.ID2D1Layer* layer)
    {
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS1* playerParameters = &layerParameters)
        {
            @this.PushLayer(playerParameters, layer);
        }
    }

    /// <summary>Invalidates the given rectangle on an effect's input. This indicates that any intermediate cache covering that portion of the effect is no longer valid, and must be recomputed the next time that section of the effect is needed.</summary>
    internal static unsafe HRESULT InvalidateEffectInputRectangle(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, Windows.Win32.Graphics.Direct2D.ID2D1Effect* effect, uint input, in Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F inputRectangle)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* pinputRectangle = &inputRectangle)
        {
            return @this.InvalidateEffectInputRectangle(effect, input, pinputRectangle);
        }
    }

    /// <summary>Calculates the number of rectangles which would be output from a given call to <see cref="InvalidateEffectInputRectangle"/>. This is necessary to provide the correct number of rectangles to <see cref="GetEffectInvalidRectangles"/>.</summary>
    internal static unsafe HRESULT GetEffectInvalidRectangleCount(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, Windows.Win32.Graphics.Direct2D.ID2D1Effect* effect, out uint rectangleCount)
    {
        fixed (uint* prectangleCount = &rectangleCount)
        {
            return @this.GetEffectInvalidRectangleCount(effect, prectangleCount);
        }
    }

    /// <summary>Calculates a set of rectangles which indicate regions of an effect's output which will be invalid after a given invalidation. Call <see cref="GetEffectInvalidRectangleCount"/> to determine how many rectangles will be returned for a given invalidation.</summary>
    internal static unsafe HRESULT GetEffectInvalidRectangles(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, Windows.Win32.Graphics.Direct2D.ID2D1Effect* effect, Span<Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F> rectangles)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* prectangles = &rectangles.GetPinnableReference())
        {
            return @this.GetEffectInvalidRectangles(effect, prectangles, (uint)rectangles.Length);
        }
    }

    /// <summary>Creates an <see cref="Windows.Win32.Graphics.Direct2D.ID2D1Ink"/> object which can be used to render pen strokes.</summary>
    internal static unsafe HRESULT CreateInk(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_INK_POINT startPoint, Windows.Win32.Graphics.Direct2D.ID2D1Ink** ink)
    {
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_INK_POINT* pstartPoint = &startPoint)
        {
            return @this.CreateInk(pstartPoint, ink);
        }
    }

    /// <summary>Creates an <see cref="Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh"/> object.</summary>
    internal static unsafe HRESULT CreateGradientMesh(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, ReadOnlySpan<Windows.Win32.Graphics.Direct2D.D2D1_GRADIENT_MESH_PATCH> patches, Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh** gradientMesh)
    {
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_GRADIENT_MESH_PATCH* ppatches = &patches.GetPinnableReference())
        {
            return @this.CreateGradientMesh(ppatches, (uint)patches.Length, gradientMesh);
        }
    }

    /// <summary>Creates an <see cref="Windows.Win32.Graphics.Direct2D.ID2D1LookupTable3D"/> object.</summary>
    internal static unsafe HRESULT CreateLookupTable3D(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, Windows.Win32.Graphics.Direct2D.D2D1_BUFFER_PRECISION precision, ReadOnlySpan<uint> extents, ReadOnlySpan<byte> data, ReadOnlySpan<uint> strides, Windows.Win32.Graphics.Direct2D.ID2D1LookupTable3D** lookupTable)
    {
        fixed (uint* pstrides = &strides.GetPinnableReference())
        {
            fixed (byte* pdata = &data.GetPinnableReference())
            {
                fixed (uint* pextents = &extents.GetPinnableReference())
                {
                    if (extents.Length < 3)
                    {
                        throw new global::System.ArgumentException();
                    }
                    if (strides.Length < 2)
                    {
                        throw new global::System.ArgumentException();
                    }

                    return @this.CreateLookupTable3D(precision, pextents, pdata, (uint)data.Length, pstrides, lookupTable);
                }
            }
        }
    }

    /// <summary>Retrieves the world-space bounds of a gradient mesh.</summary>
    internal static unsafe HRESULT GetGradientMeshWorldBounds(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh* gradientMesh, out Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F pBounds)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* ppBounds = &pBounds)
        {
            return @this.GetGradientMeshWorldBounds(gradientMesh, ppBounds);
        }
    }

    /// <summary>Create a transformed source that allows for pixel space images to be manipulated through specific transformations.</summary>
    internal static unsafe HRESULT CreateTransformedImageSource(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, Windows.Win32.Graphics.Direct2D.ID2D1ImageSource* imageSource, in Windows.Win32.Graphics.Direct2D.D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES properties, Windows.Win32.Graphics.Direct2D.ID2D1TransformedImageSource** transformedImageSource)
    {
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES* pproperties = &properties)
        {
            return @this.CreateTransformedImageSource(imageSource, pproperties, transformedImageSource);
        }
    }

    /// <summary>Draws the specified text. The caller explicitly specifies format information and an <see cref="Windows.Win32.Graphics.Direct2D.ID2D1SvgGlyphStyle"/> object, which together allow for multiple brushes to be used within the text itself.</summary>
    internal static unsafe void DrawText(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, string @string, uint stringLength, Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat* textFormat, in Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F layoutRect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* defaultFillBrush, Windows.Win32.Graphics.Direct2D.ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, Windows.Win32.Graphics.Direct2D.D2D1_DRAW_TEXT_OPTIONS options, Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* playoutRect = &layoutRect)
        {
            fixed (char* pstring = @string)
            {
                @this.DrawText(pstring, stringLength, textFormat, playoutRect, defaultFillBrush, svgGlyphStyle, colorPaletteIndex, options, measuringMode);
            }
        }
    }

    /// <summary>Renders a color bitmap glyph run.</summary>
    internal static unsafe void DrawColorBitmapGlyphRun(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_IMAGE_FORMATS glyphImageFormat, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, in Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN glyphRun, Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode, Windows.Win32.Graphics.Direct2D.D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION bitmapSnapOption)
    {
        fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* pglyphRun = &glyphRun)
        {
            @this.DrawColorBitmapGlyphRun(glyphImageFormat, baselineOrigin, pglyphRun, measuringMode, bitmapSnapOption);
        }
    }

    /// <summary>Renders an SVG glyph run by drawing in a specified single color or in the document's defined colors.</summary>
    internal static unsafe void DrawSvgGlyphRun(this Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext4.Interface @this, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, in Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN glyphRun, Windows.Win32.Graphics.Direct2D.ID2D1Brush* defaultFillBrush, Windows.Win32.Graphics.Direct2D.ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
    {
        fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* pglyphRun = &glyphRun)
        {
            @this.DrawSvgGlyphRun(baselineOrigin, pglyphRun, defaultFillBrush, svgGlyphStyle, colorPaletteIndex, measuringMode);
        }
    }
}
