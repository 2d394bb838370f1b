/*
 * Lets managed code call Direct2D device-context methods with `in`, `out` and span arguments
 * instead of raw pointers. Each extension method pins its managed arguments with `fixed` and
 * passes the pinned addresses, plus any span lengths, to the interface method of the same name. It
 * then returns that method's HRESULT or BOOL unchanged, or nothing for void methods. The methods
 * share no state and need no call order of their own. Only CreateLookupTable3D checks its input
 * before calling through.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.System.Com;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Windows.Win32
{
    /// <summary>
    /// Extension methods on ID2D1DeviceContext2.Interface. A caller writes context.FillRectangle(in
    /// rect, brush) with a struct. Overload resolution then lands here rather than on the interface
    /// member, which takes a D2D_RECT_F pointer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal static class Graphics_Direct2D_ID2D1DeviceContext2_Extensions
    {
        /// <summary>
        /// The `in` struct is pinned so its address cannot move during the native call. The pointer
        /// is valid only inside the fixed block and is not kept. This overload takes
        /// D2D1_BITMAP_PROPERTIES and yields ID2D1Bitmap. The overload further down takes
        /// D2D1_BITMAP_PROPERTIES1 and yields ID2D1Bitmap1, and the compiler picks between them by
        /// the properties type passed.
        /// </summary>
        internal static unsafe HRESULT CreateBitmap(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, D2D_SIZE_U size, void* srcData, uint pitch, in D2D1_BITMAP_PROPERTIES bitmapProperties, ID2D1Bitmap** bitmap)
        {
            fixed (D2D1_BITMAP_PROPERTIES* pbitmapProperties = &bitmapProperties)
            {
                return @this.CreateBitmap(size, srcData, pitch, (D2D1_BITMAP_PROPERTIES*)pbitmapProperties, (ID2D1Bitmap**)bitmap);
            }
        }
        internal static unsafe HRESULT CreateGradientStopCollection(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, ReadOnlySpan<D2D1_GRADIENT_STOP> gradientStops, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection)
        {
            // For an empty span GetPinnableReference returns a null reference, so the native call
            // receives a null pointer with a count of 0. For three stops it receives a pointer to
            // the first stop and a count of 3.
            fixed (D2D1_GRADIENT_STOP* _pGradientStops = &gradientStops.GetPinnableReference())
            {
                return @this.CreateGradientStopCollection((D2D1_GRADIENT_STOP*)_pGradientStops, (uint)gradientStops.Length, colorInterpolationGamma, extendMode, (ID2D1GradientStopCollection**)gradientStopCollection);
            }
        }
        internal static unsafe void DrawRectangle(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, in D2D_RECT_F rect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
        {
            // The rectangle, rounded-rectangle and ellipse methods below follow the same pattern:
            // pin the shape struct and pass its address. The brush and stroke-style pointers are
            // passed through as given.
            fixed (D2D_RECT_F* prect = &rect)
            {
                @this.DrawRectangle((D2D_RECT_F*)prect, (ID2D1Brush*)brush, strokeWidth, (ID2D1StrokeStyle*)strokeStyle);
            }
        }
        internal static unsafe void FillRectangle(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, in D2D_RECT_F rect, ID2D1Brush* brush)
        {
            fixed (D2D_RECT_F* prect = &rect)
            {
                @this.FillRectangle((D2D_RECT_F*)prect, (ID2D1Brush*)brush);
            }
        }
        internal static unsafe void DrawRoundedRectangle(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
        {
            fixed (D2D1_ROUNDED_RECT* _roundedRect = &roundedRect)
            {
                @this.DrawRoundedRectangle((D2D1_ROUNDED_RECT*)_roundedRect, (ID2D1Brush*)brush, strokeWidth, (ID2D1StrokeStyle*)strokeStyle);
            }
        }
        internal static unsafe void FillRoundedRectangle(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, in D2D1_ROUNDED_RECT roundedRect, ID2D1Brush* brush)
        {
            fixed (D2D1_ROUNDED_RECT* _roundedRect = &roundedRect)
            {
                @this.FillRoundedRectangle((D2D1_ROUNDED_RECT*)_roundedRect, (ID2D1Brush*)brush);
            }
        }
        internal static unsafe void DrawEllipse(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, in D2D1_ELLIPSE ellipse, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
        {
            fixed (D2D1_ELLIPSE* _ellipse = &ellipse)
            {
                @this.DrawEllipse((D2D1_ELLIPSE*)_ellipse, (ID2D1Brush*)brush, strokeWidth, (ID2D1StrokeStyle*)strokeStyle);
            }
        }
        internal static unsafe void FillEllipse(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, in D2D1_ELLIPSE ellipse, ID2D1Brush* brush)
        {
            fixed (D2D1_ELLIPSE* _ellipse = &ellipse)
            {
                @this.FillEllipse((D2D1_ELLIPSE*)_ellipse, (ID2D1Brush*)brush);
            }
        }
        internal static unsafe void DrawText(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, string @string, uint stringLength, IDWriteTextFormat* textFormat, in D2D_RECT_F layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode)
        {
            fixed (D2D_RECT_F* _layoutRect = &layoutRect)
            {
                // Pinning a string yields a pointer to its first character. A null string yields a
                // null pointer under C# `fixed` rules.
                fixed (char* _pString = @string)
                {
                    @this.DrawText((PCWSTR)_pString, stringLength, (IDWriteTextFormat*)textFormat, (D2D_RECT_F*)_layoutRect, (ID2D1Brush*)defaultFillBrush, options, measuringMode);
                }
            }
        }
        internal static unsafe void DrawGlyphRun(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, D2D_POINT_2F baselineOrigin, in DWRITE_GLYPH_RUN glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode)
        {
            // Only the DWRITE_GLYPH_RUN struct itself is pinned. Any arrays it points to must
            // already be held in place by the caller for the duration of the call.
            fixed (DWRITE_GLYPH_RUN* _glyphRun = &glyphRun)
            {
                @this.DrawGlyphRun(baselineOrigin, (DWRITE_GLYPH_RUN*) _glyphRun, (ID2D1Brush*)foregroundBrush, measuringMode);
            }
        }
        internal static unsafe void SetTransform(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, in D2D_MATRIX_3X2_F transform)
        {
            fixed (D2D_MATRIX_3X2_F* _transform = &transform)
            {
                @this.SetTransform((D2D_MATRIX_3X2_F*)_transform);
            }
        }
        internal static unsafe void GetTransform(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, out D2D_MATRIX_3X2_F transform)
        {
            // Pinning the `out` parameter lets the native call write the matrix directly into the
            // caller's variable, with no intermediate copy.
            fixed (D2D_MATRIX_3X2_F* _transform = &transform)
            {
                @this.GetTransform((D2D_MATRIX_3X2_F*)_transform);
            }
        }
        internal static unsafe void PushLayer(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, in D2D1_LAYER_PARAMETERS layerParameters, ID2D1Layer* layer)
        {
            fixed (D2D1_LAYER_PARAMETERS* _layerParameters = &layerParameters)
            {
                @this.PushLayer((D2D1_LAYER_PARAMETERS*)_layerParameters, (ID2D1Layer*)layer);
            }
        }
        internal static unsafe void PushAxisAlignedClip(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, in D2D_RECT_F clipRect, D2D1_ANTIALIAS_MODE antialiasMode)
        {
            fixed (D2D_RECT_F* _clipRect = &clipRect)
            {
                @this.PushAxisAlignedClip((D2D_RECT_F*)_clipRect, antialiasMode);
            }
        }
        internal static unsafe void GetDpi(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, out float dpiX, out float dpiY)
        {
            // Each `out` float gets its own fixed block, and the nested blocks keep both addresses
            // pinned for the single GetDpi call.
            fixed (float* _dpiX = &dpiX)
            {
                fixed (float* _dpiY = &dpiY)
                {
                    @this.GetDpi((float*)_dpiX, (float*)_dpiY);
                }
            }
        }
        internal static unsafe BOOL IsSupported(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, in D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties)
        {
            // The BOOL from the native call is returned unchanged, so callers test it as a Win32
            // boolean.
            fixed (D2D1_RENDER_TARGET_PROPERTIES* _renderTargetProperties = &renderTargetProperties)
            {
                return @this.IsSupported((D2D1_RENDER_TARGET_PROPERTIES*)_renderTargetProperties);
            }
        }
        internal static unsafe HRESULT CreateBitmap(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, D2D_SIZE_U size, void* sourceData, uint pitch, in D2D1_BITMAP_PROPERTIES1 bitmapProperties, ID2D1Bitmap1** bitmap)
        {
            fixed (D2D1_BITMAP_PROPERTIES1* _bitmapProperties = &bitmapProperties)
            {
                return @this.CreateBitmap(size, (void*)sourceData, pitch, (D2D1_BITMAP_PROPERTIES1*)_bitmapProperties, (ID2D1Bitmap1**)bitmap);
            }
        }
        internal static unsafe HRESULT CreateColorContext(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, D2D1_COLOR_SPACE space, ReadOnlySpan<byte> profile, ID2D1ColorContext** colorContext)
        {
            // profile.Length becomes the byte count passed with the profile pointer. An empty span
            // gives a null pointer and a size of 0.
            fixed (byte* _pProfile = &profile.GetPinnableReference())
            {
                return @this.CreateColorContext(space, (byte*)_pProfile, (uint)profile.Length, (ID2D1ColorContext**)colorContext);
            }
        }
        internal static unsafe HRESULT CreateColorContextFromFilename(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, string filename, ID2D1ColorContext** colorContext)
        {
            // .NET strings keep a terminating null character after their last character. The
            // pinned pointer can therefore be passed as a PCWSTR without building a copy.
            fixed (char* _pFilename = filename)
            {
                return @this.CreateColorContextFromFilename((PCWSTR)_pFilename, (ID2D1ColorContext**)colorContext);
            }
        }
        internal static unsafe HRESULT CreateEffect(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, in Guid effectId, ID2D1Effect** effect)
        {
            // The GUID is passed by `in` and pinned, so the native call reads the caller's
            // identifier in place instead of a copy made by this method.
            fixed (Guid* _effectId = &effectId)
            {
                return @this.CreateEffect((Guid *)_effectId, (ID2D1Effect**) effect);
            }
        }
        internal static unsafe HRESULT CreateGradientStopCollection(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, ReadOnlySpan<D2D1_GRADIENT_STOP> straightAlphaGradientStops, D2D1_COLOR_SPACE preInterpolationSpace, D2D1_COLOR_SPACE postInterpolationSpace, D2D1_BUFFER_PRECISION bufferPrecision, D2D1_EXTEND_MODE extendMode, D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, ID2D1GradientStopCollection1** gradientStopCollection1)
        {
            // This overload is told apart from the earlier gradient-stop method by its longer
            // parameter list and by its ID2D1GradientStopCollection1 output. As there, the stop
            // count comes from the span length.
            fixed (D2D1_GRADIENT_STOP* _pStraightAlphaGradientStops = &straightAlphaGradientStops.GetPinnableReference())
            {
                return @this.CreateGradientStopCollection((D2D1_GRADIENT_STOP*)_pStraightAlphaGradientStops, (uint)straightAlphaGradientStops.Length, preInterpolationSpace, postInterpolationSpace, bufferPrecision, extendMode, colorInterpolationMode, (ID2D1GradientStopCollection1**)gradientStopCollection1);
            }
        }
        internal static unsafe HRESULT GetImageLocalBounds(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, ID2D1Image* image, out D2D_RECT_F localBounds)
        {
            fixed (D2D_RECT_F* _localBounds = &localBounds)
            {
                return @this.GetImageLocalBounds((ID2D1Image*)image, (D2D_RECT_F*)_localBounds);
            }
        }
        internal static unsafe HRESULT GetImageWorldBounds(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, ID2D1Image* image, out D2D_RECT_F worldBounds)
        {
            fixed (D2D_RECT_F* _worldBounds = &worldBounds)
            {
                return @this.GetImageWorldBounds((ID2D1Image*)image, (D2D_RECT_F*)_worldBounds);
            }
        }
        internal static unsafe HRESULT GetGlyphRunWorldBounds(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, D2D_POINT_2F baselineOrigin, in DWRITE_GLYPH_RUN glyphRun, DWRITE_MEASURING_MODE measuringMode, out D2D_RECT_F bounds)
        {
            // bounds is pinned in the outer block and glyphRun in the inner one. Both addresses
            // stay fixed until GetGlyphRunWorldBounds returns its HRESULT.
            fixed (D2D_RECT_F* _bounds = &bounds)
            {
                fixed (DWRITE_GLYPH_RUN* _glyphRun = &glyphRun)
                {
                    return @this.GetGlyphRunWorldBounds(baselineOrigin, (DWRITE_GLYPH_RUN*) _glyphRun, measuringMode, (D2D_RECT_F*)_bounds);
                }
            }
        }
        internal static unsafe void SetRenderingControls(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, in D2D1_RENDERING_CONTROLS renderingControls)
        {
            fixed (D2D1_RENDERING_CONTROLS* _renderingControls = &renderingControls)
            {
                @this.SetRenderingControls((D2D1_RENDERING_CONTROLS*)_renderingControls);
            }
        }
        internal static unsafe void GetRenderingControls(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, out D2D1_RENDERING_CONTROLS renderingControls)
        {
            fixed (D2D1_RENDERING_CONTROLS* _renderingControls = &renderingControls)
            {
                @this.GetRenderingControls((D2D1_RENDERING_CONTROLS*)_renderingControls);
            }
        }
        internal static unsafe void PushLayer(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, in D2D1_LAYER_PARAMETERS1 layerParameters, ID2D1Layer* layer)
        {
            fixed (D2D1_LAYER_PARAMETERS1* _layerParameters = &layerParameters)
            {
                @this.PushLayer((D2D1_LAYER_PARAMETERS1*)_layerParameters, (ID2D1Layer*)layer);
            }
        }
        internal static unsafe HRESULT InvalidateEffectInputRectangle(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, ID2D1Effect* effect, uint input, in D2D_RECT_F inputRectangle)
        {
            fixed (D2D_RECT_F* _inputRectangle = &inputRectangle)
            {
                return @this.InvalidateEffectInputRectangle((ID2D1Effect*)effect, input, (D2D_RECT_F*)_inputRectangle);
            }
        }
        internal static unsafe HRESULT GetEffectInvalidRectangleCount(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, ID2D1Effect* effect, out uint rectangleCount)
        {
            // The count written here is what a caller would use to size the span for
            // GetEffectInvalidRectangles.
            fixed (uint* _rectangleCount = &rectangleCount)
            {
                return @this.GetEffectInvalidRectangleCount((ID2D1Effect*)effect, (uint*)_rectangleCount);
            }
        }
        internal static unsafe HRESULT GetEffectInvalidRectangles(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, ID2D1Effect* effect, Span<D2D_RECT_F> rectangles)
        {
            // rectangles.Length is passed as the capacity of the output buffer. For example, a
            // span of 4 elements tells the native call it may write up to 4 rectangles. An empty
            // span passes a null pointer with capacity 0.
            fixed (D2D_RECT_F* _pRectangles = &rectangles.GetPinnableReference())
            {
                return @this.GetEffectInvalidRectangles((ID2D1Effect*)effect, (D2D_RECT_F*)_pRectangles, (uint)rectangles.Length);
            }
        }
        internal static unsafe HRESULT CreateInk(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, in D2D1_INK_POINT startPoint, ID2D1Ink** ink)
        {
            fixed (D2D1_INK_POINT* _startPoint = &startPoint)
            {
                return @this.CreateInk((D2D1_INK_POINT*)_startPoint, (ID2D1Ink**)ink);
            }
        }
        internal static unsafe HRESULT CreateGradientMesh(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, ReadOnlySpan<D2D1_GRADIENT_MESH_PATCH> patches, ID2D1GradientMesh** gradientMesh)
        {
            fixed (D2D1_GRADIENT_MESH_PATCH* _pPatches = &patches.GetPinnableReference())
            {
                return @this.CreateGradientMesh((D2D1_GRADIENT_MESH_PATCH*)_pPatches, (uint)patches.Length, (ID2D1GradientMesh**)gradientMesh);
            }
        }
        internal static unsafe HRESULT CreateLookupTable3D(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, D2D1_BUFFER_PRECISION precision, ReadOnlySpan<uint> extents, ReadOnlySpan<byte> data, ReadOnlySpan<uint> strides, ID2D1LookupTable3D** lookupTable)
        {
            // The three spans are pinned in order (strides, data, extents) before any check runs.
            // A throw inside the blocks simply exits them, which releases the pins.
            fixed (uint* _pStrides = &strides.GetPinnableReference())
            {
                fixed (byte* _pData = &data.GetPinnableReference())
                {
                    fixed (uint* _pExtents = &extents.GetPinnableReference())
                    {
                        // The native call receives only pointers for extents and strides, with no
                        // lengths. These two checks therefore guarantee that at least three
                        // extents and two strides are readable. For example, extents of length 3
                        // with strides of length 2 pass, while extents of length 2 throw before
                        // the native call is made.
                        if (extents.Length < 3)
                            throw new ArgumentException();

                        if (strides.Length < 2)
                            throw new ArgumentException();

                        // data.Length is the only span length sent across, as the byte count of
                        // the table data. An empty data span passes a null pointer with a size of
                        // 0.
                        return @this.CreateLookupTable3D(precision, (uint*)_pExtents, (byte*)_pData, (uint)data.Length, (uint*)_pStrides, (ID2D1LookupTable3D**)lookupTable);
                    }
                }
            }
        }
        internal static unsafe HRESULT GetGradientMeshWorldBounds(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, ID2D1GradientMesh* gradientMesh, out D2D_RECT_F pBounds)
        {
            fixed (D2D_RECT_F* _pBounds = &pBounds)
            {
                return @this.GetGradientMeshWorldBounds((ID2D1GradientMesh*)gradientMesh, (D2D_RECT_F*)_pBounds);
            }
        }
        internal static unsafe HRESULT CreateTransformedImageSource(this Graphics.Direct2D.ID2D1DeviceContext2.Interface @this, ID2D1ImageSource* imageSource, in D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES properties, ID2D1TransformedImageSource** transformedImageSource)
        {
            // The properties struct is pinned only for this call, so the caller's variable can be
            // reused or changed once the method returns.
            fixed (D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES* _properties = &properties)
            {
                return @this.CreateTransformedImageSource((ID2D1ImageSource*)imageSource, (D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES*)_properties, (ID2D1TransformedImageSource**)transformedImageSource);
            }
        }
    }
}
