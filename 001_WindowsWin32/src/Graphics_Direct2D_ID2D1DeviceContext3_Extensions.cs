using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
namespace Windows.Win32
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal static class Graphics_Direct2D_ID2D1DeviceContext3_Extensions
    {
        internal static unsafe HRESULT CreateBitmap(this ID2D1DeviceContext3.Interface @this, D2D_SIZE_U size, void* srcData, uint pitch, in D2D1_BITMAP_PROPERTIES bitmapProperties, ID2D1Bitmap** bitmap)
        {
            fixed (D2D1_BITMAP_PROPERTIES* bitmapProperties2 = &bitmapProperties)
            {
                return @this.CreateBitmap(size, srcData, pitch, bitmapProperties2, bitmap);
            }
        }

        internal static unsafe HRESULT CreateGradientStopCollection(this ID2D1DeviceContext3.Interface @this, ReadOnlySpan<D2D1_GRADIENT_STOP> gradientStops, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection)
        {
            fixed (D2D1_GRADIENT_STOP* pGradientStops = &gradientStops.GetPinnableReference())
            {
                return @this.CreateGradientStopCollection(pGradientStops, (uint)gradientStops.Length, colorInterpolationGamma, extendMode, gradientStopCollection);
            }
        }

        internal static unsafe void DrawRectangle(this ID2D1DeviceContext3.Interface @this, in D2D_RECT_F rect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
        {
            fixed (D2D_RECT_F* rect2 = &rect)
            {
                @this.DrawRectangle(rect2, brush, strokeWidth, strokeStyle);
            }
        }

        internal static unsafe void FillRectangle(this ID2D1DeviceContext3.Interface @this, in D2D_RECT_F rect, ID2D1Brush* brush)
        {
            fixed (D2D_RECT_F* rect2 = &rect)
            {
                @this.FillRectangle(rect2, brush);
            }
        }

        internal static unsafe void DrawRoundedRectangle(this ID2D1DeviceContext3.Interface @this, in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
        {
            fixed (D2D1_ROUNDED_RECT* roundedRect2 = &roundedRect)
            {
                @this.DrawRoundedRectangle(roundedRect2, brush, strokeWidth, strokeStyle);
            }
        }

        internal static unsafe void FillRoundedRectangle(this ID2D1DeviceContext3.Interface @this, in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush)
        {
            fixed (D2D1_ROUNDED_RECT* roundedRect2 = &roundedRect)
            {
                @this.FillRoundedRectangle(roundedRect2, brush);
            }
        }

        internal static unsafe void DrawEllipse(this ID2D1DeviceContext3.Interface @this, in D2D1_ELLIPSE ellipse, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
        {
            fixed (D2D1_ELLIPSE* ellipse2 = &ellipse)
            {
                @this.DrawEllipse(ellipse2, brush, strokeWidth, strokeStyle);
            }
        }

        internal static unsafe void FillEllipse(this ID2D1DeviceContext3.Interface @this, in D2D1_ELLIPSE ellipse, ID2D1Brush* brush)
        {
            fixed (D2D1_ELLIPSE* ellipse2 = &ellipse)
            {
                @this.FillEllipse(ellipse2, brush);
            }
        }

        internal static unsafe void DrawText(this ID2D1DeviceContext3.Interface @this, string @string, uint stringLength, IDWriteTextFormat* textFormat, in D2D_RECT_F layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode)
        {
            fixed (D2D_RECT_F* layoutRect2 = &layoutRect)
            {
            fixed (char* string2 = @string)
            {
            @this.DrawText((PCWSTR)string2, stringLength, textFormat, layoutRect2, defaultFillBrush, options, measuringMode);
            }

            }
        }

        internal static unsafe void DrawGlyphRun(this ID2D1DeviceContext3.Interface @this, D2D_POINT_2F baselineOrigin, in DWRITE_GLYPH_RUN glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode)
        {
            fixed (DWRITE_GLYPH_RUN* glyphRun2 = &glyphRun)
            {
                @this.DrawGlyphRun(baselineOrigin, glyphRun2, foregroundBrush, measuringMode);
            }
        }

        internal static unsafe void SetTransform(this ID2D1DeviceContext3.Interface @this, in D2D_MATRIX_3X2_F transform)
        {
            fixed (D2D_MATRIX_3X2_F* transform2 = &transform)
            {
                @this.SetTransform(transform2);
            }
        }

        internal static unsafe void GetTransform(this ID2D1DeviceContext3.Interface @this, out D2D_MATRIX_3X2_F transform)
        {
            fixed (D2D_MATRIX_3X2_F* transform2 = &transform)
            {
                @this.GetTransform(transform2);
            }
        }

        internal static unsafe void PushLayer(this ID2D1DeviceContext3.Interface @this, in D2D1_LAYER_PARAMETERS layerParameters, ID2D1Layer* layer)
        {
            fixed (D2D1_LAYER_PARAMETERS* layerParameters2 = &layerParameters)
            {
                @this.PushLayer(layerParameters2, layer);
            }
        }

        internal static unsafe void PushAxisAlignedClip(this ID2D1DeviceContext3.Interface @this, in D2D_RECT_F clipRect, D2D1_ANTIALIAS_MODE antialiasMode)
        {
            fixed (D2D_RECT_F* clipRect2 = &clipRect)
            {
                @this.PushAxisAlignedClip(clipRect2, antialiasMode);
            }
        }

        internal static unsafe void GetDpi(this ID2D1DeviceContext3.Interface @this, out float dpiX, out float dpiY)
        {
            fixed (float* dpiY2 = &dpiY)
            {
            fixed (float* dpiX2 = &dpiX)
            {
            @this.GetDpi(dpiX2, dpiY2);
            }

            }
        }

        internal static unsafe BOOL IsSupported(this ID2D1DeviceContext3.Interface @this, in D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties)
        {
            fixed (D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties2 = &renderTargetProperties)
            {
                return @this.IsSupported(renderTargetProperties2);
            }
        }

        internal static unsafe HRESULT CreateBitmap(this ID2D1DeviceContext3.Interface @this, D2D_SIZE_U size, void* sourceData, uint pitch, in D2D1_BITMAP_PROPERTIES1 bitmapProperties, ID2D1Bitmap1** bitmap)
        {
            fixed (D2D1_BITMAP_PROPERTIES1* bitmapProperties2 = &bitmapProperties)
            {
                return @this.CreateBitmap(size, sourceData, pitch, bitmapProperties2, bitmap);
            }
        }

        internal static unsafe HRESULT CreateColorContext(this ID2D1DeviceContext3.Interface @this, D2D1_COLOR_SPACE space, ReadOnlySpan<byte> profile, ID2D1ColorContext** colorContext)
        {
            fixed (byte* profile2 = &profile.GetPinnableReference())
            {
                return @this.CreateColorContext(space, profile2, (uint)profile.Length, colorContext);
            }
        }

        internal static unsafe HRESULT CreateColorContextFromFilename(this ID2D1DeviceContext3.Interface @this, string filename, ID2D1ColorContext** colorContext)
        {
            fixed (char* filename2 = filename)
            {
                return @this.CreateColorContextFromFilename((PCWSTR)filename2, colorContext);
            }
        }

        internal static unsafe HRESULT CreateEffect(this ID2D1DeviceContext3.Interface @this, in Guid effectId, ID2D1Effect** effect)
        {
            fixed (Guid* effectId2 = &effectId)
            {
                return @this.CreateEffect(effectId2, effect);
            }
        }

        internal static unsafe HRESULT CreateGradientStopCollection(this ID2D1DeviceContext3.Interface @this, ReadOnlySpan<D2D1_GRADIENT_STOP> straightAlphaGradientStops, D2D1_COLOR_SPACE preInterpolationSpace, D2D1_COLOR_SPACE postInterpolationSpace, D2D1_BUFFER_PRECISION bufferPrecision, D2D1_EXTEND_MODE extendMode, D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, ID2D1GradientStopCollection1** gradientStopCollection1)
        {
            fixed (D2D1_GRADIENT_STOP* pGradientStops = &straightAlphaGradientStops.GetPinnableReference())
            {
                return @this.CreateGradientStopCollection(pGradientStops, (uint)straightAlphaGradientStops.Length, preInterpolationSpace, postInterpolationSpace, bufferPrecision, extendMode, colorInterpolationMode, gradientStopCollection1);
            }
        }

        internal static unsafe HRESULT GetImageLocalBounds(this ID2D1DeviceContext3.Interface @this, ID2D1Image* image, out D2D_RECT_F localBounds)
        {
            fixed (D2D_RECT_F* localBounds2 = &localBounds)
            {
                return @this.GetImageLocalBounds(image, localBounds2);
            }
        }

        internal static unsafe HRESULT GetImageWorldBounds(this ID2D1DeviceContext3.Interface @this, ID2D1Image* image, out D2D_RECT_F worldBounds)
        {
            fixed (D2D_RECT_F* worldBounds2 = &worldBounds)
            {
                return @this.GetImageWorldBounds(image, worldBounds2);
            }
        }

        internal static unsafe HRESULT GetGlyphRunWorldBounds(this ID2D1DeviceContext3.Interface @this, D2D_POINT_2F baselineOrigin, in DWRITE_GLYPH_RUN glyphRun, DWRITE_MEASURING_MODE measuringMode, out D2D_RECT_F bounds)
        {
            fixed (D2D_RECT_F* bounds2 = &bounds)
            {
            fixed (DWRITE_GLYPH_RUN* glyphRun2 = &glyphRun)
            {
            return @this.GetGlyphRunWorldBounds(baselineOrigin, glyphRun2, measuringMode, bounds2);
            }

            }
        }

        internal static unsafe void SetRenderingControls(this ID2D1DeviceContext3.Interface @this, in D2D1_RENDERING_CONTROLS renderingControls)
        {
            fixed (D2D1_RENDERING_CONTROLS* renderingControls2 = &renderingControls)
            {
                @this.SetRenderingControls(renderingControls2);
            }
        }

        internal static unsafe void GetRenderingControls(this ID2D1DeviceContext3.Interface @this, out D2D1_RENDERING_CONTROLS renderingControls)
        {
            fixed (D2D1_RENDERING_CONTROLS* renderingControls2 = &renderingControls)
            {
                @this.GetRenderingControls(renderingControls2);
            }
        }

        internal static unsafe void PushLayer(this ID2D1DeviceContext3.Interface @this, in D2D1_LAYER_PARAMETERS1 layerParameters, ID2D1Layer* layer)
        {
            fixed (D2D1_LAYER_PARAMETERS1* layerParameters2 = &layerParameters)
            {
                @this.PushLayer(layerParameters2, layer);
            }
        }

        internal static unsafe HRESULT InvalidateEffectInputRectangle(this ID2D1DeviceContext3.Interface @this, ID2D1Effect* effect, uint input, in D2D_RECT_F inputRectangle)
        {
            fixed (D2D_RECT_F* inputRectangle2 = &inputRectangle)
            {
                return @this.InvalidateEffectInputRectangle(effect, input, inputRectangle2);
            }
        }

        internal static unsafe HRESULT GetEffectInvalidRectangleCount(this ID2D1DeviceContext3.Interface @this, ID2D1Effect* effect, out uint rectangleCount)
        {
            fixed (uint* rectangleCount2 = &rectangleCount)
            {
                return @this.GetEffectInvalidRectangleCount(effect, rectangleCount2);
            }
        }

        internal static unsafe HRESULT GetEffectInvalidRectangles(this ID2D1DeviceContext3.Interface @this, ID2D1Effect* effect, Span<D2D_RECT_F> rectangles)
        {
            fixed (D2D_RECT_F* rectangles2 = &rectangles.GetPinnableReference())
            {
                return @this.GetEffectInvalidRectangles(effect, rectangles2, (uint)rectangles.Length);
            }
        }

        internal static unsafe HRESULT CreateInk(this ID2D1DeviceContext3.Interface @this, in D2D1_INK_POINT startPoint, ID2D1Ink** ink)
        {
            fixed (D2D1_INK_POINT* startPoint2 = &startPoint)
            {
                return @this.CreateInk(startPoint2, ink);
            }
        }

        internal static unsafe HRESULT CreateGradientMesh(this ID2D1DeviceContext3.Interface @this, ReadOnlySpan<D2D1_GRADIENT_MESH_PATCH> patches, ID2D1GradientMesh** gradientMesh)
        {
            fixed (D2D1_GRADIENT_MESH_PATCH* pPatches = &patches.GetPinnableReference())
            {
                return @this.CreateGradientMesh(pPatches, (uint)patches.Length, gradientMesh);
            }
        }

        internal static unsafe HRESULT CreateLookupTable3D(this ID2D1DeviceContext3.Interface @this, D2D1_BUFFER_PRECISION precision, ReadOnlySpan<uint> extents, ReadOnlySpan<byte> data, ReadOnlySpan<uint> strides, ID2D1LookupTable3D** lookupTable)
        {
            fixed (uint* strides2 = &strides.GetPinnableReference())
            {
            fixed (byte* data2 = &data.GetPinnableReference())
            {
            fixed (uint* extents2 = &extents.GetPinnableReference())
            {
            if (extents.Length < 3)
            {
            throw new ArgumentException();
            }

            if (strides.Length < 2)
            {
            throw new ArgumentException();
            }

            return @this.CreateLookupTable3D(precision, extents2, data2, (uint)data.Length, strides2, lookupTable);
            }

            }

            }
        }

        internal static unsafe HRESULT GetGradientMeshWorldBounds(this ID2D1DeviceContext3.Interface @this, ID2D1GradientMesh* gradientMesh, out D2D_RECT_F pBounds)
        {
            fixed (D2D_RECT_F* pBounds2 = &pBounds)
            {
                return @this.GetGradientMeshWorldBounds(gradientMesh, pBounds2);
            }
        }

        internal static unsafe HRESULT CreateTransformedImageSource(this ID2D1DeviceContext3.Interface @this, ID2D1ImageSource* imageSource, in D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES properties, ID2D1TransformedImageSource** transformedImageSource)
        {
            fixed (D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES* properties2 = &properties)
            {
                return @this.CreateTransformedImageSource(imageSource, properties2, transformedImageSource);
            }
        }
    }
}
