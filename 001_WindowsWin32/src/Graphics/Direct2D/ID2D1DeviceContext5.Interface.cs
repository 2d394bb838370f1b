using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Direct2D
{
    internal unsafe partial struct ID2D1DeviceContext5 : IVTable<ID2D1DeviceContext5, ID2D1DeviceContext5.Vtbl>, IVTable, IComIID
    {
        /// <summary>
        /// The GUID is the IID the runtime passes to QueryInterface when casting to this interface,
        /// so it must match the native ID2D1DeviceContext5 exactly. InterfaceIsIUnknown puts the
        /// three IUnknown slots first, and every member below fills the following vtable slots in
        /// declaration order.
        /// </summary>
        [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("7836D248-68CC-4DF6-B9E8-DE991BF62EB7"), global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        internal interface Interface : ID2D1DeviceContext4.Interface
        {
            /// <summary>
            /// A ComImport interface does not inherit vtable slots from its base interface, so
            /// every inherited method is declared again here, starting with the first one after
            /// IUnknown. Adding, removing or reordering any member shifts every later slot and
            /// calls the wrong native function.
            /// </summary>
            [PreserveSig]
            void GetFactory(ID2D1Factory** factory);
            /// <summary>
            /// PreserveSig returns the native HRESULT as is instead of turning failures into
            /// exceptions, so callers must check it. Out-interface parameters such as bitmap
            /// receive a reference the caller must Release.
            /// </summary>
            [PreserveSig]
            HRESULT CreateBitmap(D2D_SIZE_U size, [Optional] void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);
            [PreserveSig]
            HRESULT CreateBitmapFromWicBitmap(IWICBitmapSource* wicBitmapSource, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);
            [PreserveSig]
            HRESULT CreateSharedBitmap(Guid* riid, void* data, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);
            [PreserveSig]
            HRESULT CreateBitmapBrush([Optional] ID2D1Bitmap* bitmap, [Optional] D2D1_BITMAP_BRUSH_PROPERTIES* bitmapBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush** bitmapBrush);
            [PreserveSig]
            HRESULT CreateSolidColorBrush(D2D1_COLOR_F* color, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1SolidColorBrush** solidColorBrush);
            [PreserveSig]
            HRESULT CreateGradientStopCollection(D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection);
            [PreserveSig]
            HRESULT CreateLinearGradientBrush(D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES* linearGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1LinearGradientBrush** linearGradientBrush);
            [PreserveSig]
            HRESULT CreateRadialGradientBrush(D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES* radialGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1RadialGradientBrush** radialGradientBrush);
            [PreserveSig]
            HRESULT CreateCompatibleRenderTarget([Optional] D2D_SIZE_F* desiredSize, [Optional] D2D_SIZE_U* desiredPixelSize, [Optional] D2D1_PIXEL_FORMAT* desiredFormat, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS options, ID2D1BitmapRenderTarget** bitmapRenderTarget);
            [PreserveSig]
            HRESULT CreateLayer([Optional] D2D_SIZE_F* size, ID2D1Layer** layer);
            [PreserveSig]
            HRESULT CreateMesh(ID2D1Mesh** mesh);
            /// <summary>
            /// Drawing calls return void. Per Direct2D's batching, their failures show up only in
            /// the HRESULT from Flush or EndDraw.
            /// </summary>
            [PreserveSig]
            void DrawLine(D2D_POINT_2F point0, D2D_POINT_2F point1, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);
            [PreserveSig]
            void DrawRectangle(D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);
            [PreserveSig]
            void FillRectangle(D2D_RECT_F* rect, ID2D1Brush* brush);
            [PreserveSig]
            void DrawRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);
            [PreserveSig]
            void FillRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush);
            [PreserveSig]
            void DrawEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);
            [PreserveSig]
            void FillEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush);
            [PreserveSig]
            void DrawGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);
            [PreserveSig]
            void FillGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, [Optional] ID2D1Brush* opacityBrush);
            [PreserveSig]
            void FillMesh(ID2D1Mesh* mesh, ID2D1Brush* brush);
            [PreserveSig]
            void FillOpacityMask(ID2D1Bitmap* opacityMask, ID2D1Brush* brush, D2D1_OPACITY_MASK_CONTENT content, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle);
            [PreserveSig]
            void DrawBitmap(ID2D1Bitmap* bitmap, [Optional] D2D_RECT_F* destinationRectangle, float opacity, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, [Optional] D2D_RECT_F* sourceRectangle);
            [PreserveSig]
            void DrawText(PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode);
            [PreserveSig]
            void DrawTextLayout(D2D_POINT_2F origin, IDWriteTextLayout* textLayout, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options);
            [PreserveSig]
            void DrawGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode);
            [PreserveSig]
            void SetTransform(D2D_MATRIX_3X2_F* transform);
            [PreserveSig]
            void GetTransform(D2D_MATRIX_3X2_F* transform);
            [PreserveSig]
            void SetAntialiasMode(D2D1_ANTIALIAS_MODE antialiasMode);
            [PreserveSig]
            D2D1_ANTIALIAS_MODE GetAntialiasMode();
            [PreserveSig]
            void SetTextAntialiasMode(D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode);
            [PreserveSig]
            D2D1_TEXT_ANTIALIAS_MODE GetTextAntialiasMode();
            [PreserveSig]
            void SetTextRenderingParams([Optional] IDWriteRenderingParams* textRenderingParams);
            [PreserveSig]
            void GetTextRenderingParams(IDWriteRenderingParams** textRenderingParams);
            /// <summary>
            /// These two tags are reported back through Flush and EndDraw, so a failure can be
            /// traced to the drawing calls made after the last SetTags.
            /// </summary>
            [PreserveSig]
            void SetTags(ulong tag1, ulong tag2);
            /// <summary>
            /// [Optional] marks pointers that may be passed as null. Here that lets the caller skip
            /// either tag.
            /// </summary>
            [PreserveSig]
            void GetTags([Optional] ulong* tag1, [Optional] ulong* tag2);
            [PreserveSig]
            void PushLayer(D2D1_LAYER_PARAMETERS* layerParameters, [Optional] ID2D1Layer* layer);
            [PreserveSig]
            void PopLayer();
            /// <summary>
            /// Returns the first error from the drawing calls batched since the last flush, with
            /// the tags that were active when it happened.
            /// </summary>
            [PreserveSig]
            HRESULT Flush([Optional] ulong* tag1, [Optional] ulong* tag2);
            [PreserveSig]
            void SaveDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);
            [PreserveSig]
            void RestoreDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);
            [PreserveSig]
            void PushAxisAlignedClip(D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode);
            [PreserveSig]
            void PopAxisAlignedClip();
            [PreserveSig]
            void Clear([Optional] D2D1_COLOR_F* clearColor);
            [PreserveSig]
            void BeginDraw();
            /// <summary>
            /// Ends the drawing pass started by BeginDraw and returns batched drawing errors, as
            /// Flush does.
            /// </summary>
            [PreserveSig]
            HRESULT EndDraw([Optional] ulong* tag1, [Optional] ulong* tag2);
            [PreserveSig]
            D2D1_PIXEL_FORMAT GetPixelFormat();
            [PreserveSig]
            void SetDpi(float dpiX, float dpiY);
            [PreserveSig]
            void GetDpi(float* dpiX, float* dpiY);
            [PreserveSig]
            D2D_SIZE_F GetSize();
            [PreserveSig]
            D2D_SIZE_U GetPixelSize();
            [PreserveSig]
            uint GetMaximumBitmapSize();
            [PreserveSig]
            BOOL IsSupported(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties);
            /// <summary>
            /// This overload takes D2D1_BITMAP_PROPERTIES1 and returns ID2D1Bitmap1. It is a
            /// separate vtable slot from the CreateBitmap declared earlier, so both must stay, in
            /// this order. The same holds for the later CreateBitmapFromWicBitmap,
            /// CreateGradientStopCollection and CreateBitmapBrush.
            /// </summary>
            [PreserveSig]
            HRESULT CreateBitmap(D2D_SIZE_U size, [Optional] void* sourceData, uint pitch, D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap);
            [PreserveSig]
            HRESULT CreateBitmapFromWicBitmap(IWICBitmapSource* wicBitmapSource, [Optional] D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap);
            /// <summary>
            /// profile points to profileSize bytes. It is optional, so null with a size of zero is
            /// the form without a profile.
            /// </summary>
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
            /// <summary>
            /// straightAlphaGradientStops must point to straightAlphaGradientStopsCount entries.
            /// </summary>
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
            /// <summary>
            /// The caller supplies the struct and the call fills it in. GetTransform works the same
            /// way.
            /// </summary>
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
            /// <summary>
            /// This is a second DrawGlyphRun slot. It adds the optional glyph run description, and
            /// it must stay after the earlier overload.
            /// </summary>
            [PreserveSig]
            void DrawGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, [Optional] DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescription, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode);
            [PreserveSig]
            void DrawImage(ID2D1Image* image, [Optional] D2D_POINT_2F* targetOffset, [Optional] D2D_RECT_F* imageRectangle, D2D1_INTERPOLATION_MODE interpolationMode, D2D1_COMPOSITE_MODE compositeMode);
            [PreserveSig]
            void DrawGdiMetafile(ID2D1GdiMetafile* gdiMetafile, [Optional] D2D_POINT_2F* targetOffset);
            /// <summary>
            /// This is a separate slot from the earlier DrawBitmap. It takes
            /// D2D1_INTERPOLATION_MODE and an optional 4x4 perspective transform.
            /// </summary>
            [PreserveSig]
            void DrawBitmap(ID2D1Bitmap* bitmap, [Optional] D2D_RECT_F* destinationRectangle, float opacity, D2D1_INTERPOLATION_MODE interpolationMode, [Optional] D2D_RECT_F* sourceRectangle, [Optional] D2D_MATRIX_4X4_F* perspectiveTransform);
            /// <summary>
            /// This is a separate slot from the earlier PushLayer and takes D2D1_LAYER_PARAMETERS1.
            /// Whichever overload pushes a layer, PopLayer removes it.
            /// </summary>
            [PreserveSig]
            void PushLayer(D2D1_LAYER_PARAMETERS1* layerParameters, [Optional] ID2D1Layer* layer);
            [PreserveSig]
            HRESULT InvalidateEffectInputRectangle(ID2D1Effect* effect, uint input, D2D_RECT_F* inputRectangle);
            /// <summary>
            /// Call this first, then size the array passed to GetEffectInvalidRectangles from the
            /// count it returns.
            /// </summary>
            [PreserveSig]
            HRESULT GetEffectInvalidRectangleCount(ID2D1Effect* effect, uint* rectangleCount);
            /// <summary>
            /// rectangles must have room for rectanglesCount entries.
            /// </summary>
            [PreserveSig]
            HRESULT GetEffectInvalidRectangles(ID2D1Effect* effect, D2D_RECT_F* rectangles, uint rectanglesCount);
            /// <summary>
            /// inputDescriptions and requiredInputRects are both arrays of inputCount entries. For
            /// example, an effect with 2 inputs needs 2 descriptions and space for 2 rectangles.
            /// </summary>
            [PreserveSig]
            HRESULT GetEffectRequiredInputRectangles(ID2D1Effect* renderEffect, [Optional] D2D_RECT_F* renderImageRectangle, D2D1_EFFECT_INPUT_DESCRIPTION* inputDescriptions, D2D_RECT_F* requiredInputRects, uint inputCount);
            /// <summary>
            /// This FillOpacityMask slot has no D2D1_OPACITY_MASK_CONTENT parameter. It is a
            /// distinct slot from the earlier one.
            /// </summary>
            [PreserveSig]
            void FillOpacityMask(ID2D1Bitmap* opacityMask, ID2D1Brush* brush, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle);
            [PreserveSig]
            HRESULT CreateFilledGeometryRealization(ID2D1Geometry* geometry, float flatteningTolerance, ID2D1GeometryRealization** geometryRealization);
            [PreserveSig]
            HRESULT CreateStrokedGeometryRealization(ID2D1Geometry* geometry, float flatteningTolerance, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, ID2D1GeometryRealization** geometryRealization);
            [PreserveSig]
            void DrawGeometryRealization(ID2D1GeometryRealization* geometryRealization, ID2D1Brush* brush);
            [PreserveSig]
            HRESULT CreateInk(D2D1_INK_POINT* startPoint, ID2D1Ink** ink);
            [PreserveSig]
            HRESULT CreateInkStyle([Optional] D2D1_INK_STYLE_PROPERTIES* inkStyleProperties, ID2D1InkStyle** inkStyle);
            /// <summary>
            /// patches must point to patchesCount entries.
            /// </summary>
            [PreserveSig]
            HRESULT CreateGradientMesh(D2D1_GRADIENT_MESH_PATCH* patches, uint patchesCount, ID2D1GradientMesh** gradientMesh);
            [PreserveSig]
            HRESULT CreateImageSourceFromWic(IWICBitmapSource* wicBitmapSource, D2D1_IMAGE_SOURCE_LOADING_OPTIONS loadingOptions, D2D1_ALPHA_MODE alphaMode, ID2D1ImageSourceFromWic** imageSource);
            /// <summary>
            /// data points to dataCount bytes. extents and strides are arrays whose layout must
            /// describe that buffer.
            /// </summary>
            [PreserveSig]
            HRESULT CreateLookupTable3D(D2D1_BUFFER_PRECISION precision, uint* extents, byte* data, uint dataCount, uint* strides, ID2D1LookupTable3D** lookupTable);
            /// <summary>
            /// surfaces is an array of surfaceCount interface pointers.
            /// </summary>
            [PreserveSig]
            HRESULT CreateImageSourceFromDxgi(IDXGISurface** surfaces, uint surfaceCount, DXGI_COLOR_SPACE_TYPE colorSpace, D2D1_IMAGE_SOURCE_FROM_DXGI_OPTIONS options, ID2D1ImageSource** imageSource);
            [PreserveSig]
            HRESULT GetGradientMeshWorldBounds(ID2D1GradientMesh* gradientMesh, D2D_RECT_F* pBounds);
            [PreserveSig]
            void DrawInk(ID2D1Ink* ink, ID2D1Brush* brush, [Optional] ID2D1InkStyle* inkStyle);
            [PreserveSig]
            void DrawGradientMesh(ID2D1GradientMesh* gradientMesh);
            /// <summary>
            /// This DrawGdiMetafile slot takes destination and source rectangles instead of an
            /// offset. It must stay after the earlier overload.
            /// </summary>
            [PreserveSig]
            void DrawGdiMetafile(ID2D1GdiMetafile* gdiMetafile, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle);
            [PreserveSig]
            HRESULT CreateTransformedImageSource(ID2D1ImageSource* imageSource, D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES* properties, ID2D1TransformedImageSource** transformedImageSource);
            [PreserveSig]
            HRESULT CreateSpriteBatch(ID2D1SpriteBatch** spriteBatch);
            /// <summary>
            /// startIndex and spriteCount select a range of sprites in the batch. For example, 4
            /// and 3 draw sprites 4, 5 and 6.
            /// </summary>
            [PreserveSig]
            void DrawSpriteBatch(ID2D1SpriteBatch* spriteBatch, uint startIndex, uint spriteCount, ID2D1Bitmap* bitmap, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, D2D1_SPRITE_OPTIONS spriteOptions);
            [PreserveSig]
            HRESULT CreateSvgGlyphStyle(ID2D1SvgGlyphStyle** svgGlyphStyle);
            /// <summary>
            /// This DrawText slot adds an SVG glyph style and a palette index, and here the brush
            /// is optional. It is separate from the earlier DrawText, as DrawTextLayout below is
            /// from its earlier form.
            /// </summary>
            [PreserveSig]
            void DrawText(PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, [Optional] ID2D1Brush* defaultFillBrush, [Optional] ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode);
            [PreserveSig]
            void DrawTextLayout(D2D_POINT_2F origin, IDWriteTextLayout* textLayout, [Optional] ID2D1Brush* defaultFillBrush, [Optional] ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, D2D1_DRAW_TEXT_OPTIONS options);
            [PreserveSig]
            void DrawColorBitmapGlyphRun(DWRITE_GLYPH_IMAGE_FORMATS glyphImageFormat, D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, DWRITE_MEASURING_MODE measuringMode, D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION bitmapSnapOption);
            [PreserveSig]
            void DrawSvgGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, [Optional] ID2D1Brush* defaultFillBrush, [Optional] ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, DWRITE_MEASURING_MODE measuringMode);
            /// <summary>
            /// The glyph image is returned through glyphImage, and the transform to apply when
            /// drawing it through glyphTransform.
            /// </summary>
            [PreserveSig]
            HRESULT GetColorBitmapGlyphImage(DWRITE_GLYPH_IMAGE_FORMATS glyphImageFormat, D2D_POINT_2F glyphOrigin, IDWriteFontFace* fontFace, float fontEmSize, ushort glyphIndex, BOOL isSideways, [Optional] D2D_MATRIX_3X2_F* worldTransform, float dpiX, float dpiY, D2D_MATRIX_3X2_F* glyphTransform, ID2D1Image** glyphImage);
            [PreserveSig]
            HRESULT GetSvgGlyphImage(D2D_POINT_2F glyphOrigin, IDWriteFontFace* fontFace, float fontEmSize, ushort glyphIndex, BOOL isSideways, [Optional] D2D_MATRIX_3X2_F* worldTransform, [Optional] ID2D1Brush* defaultFillBrush, [Optional] ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, D2D_MATRIX_3X2_F* glyphTransform, ID2D1CommandList** glyphImage);
            /// <summary>
            /// inputXmlStream is optional, so null is the form with no XML source.
            /// </summary>
            [PreserveSig]
            HRESULT CreateSvgDocument([Optional] IStream* inputXmlStream, D2D_SIZE_F viewportSize, ID2D1SvgDocument** svgDocument);
            [PreserveSig]
            void DrawSvgDocument(ID2D1SvgDocument* svgDocument);
            [PreserveSig]
            HRESULT CreateColorContextFromDxgiColorSpace(DXGI_COLOR_SPACE_TYPE colorSpace, ID2D1ColorContext1** colorContext);
            [PreserveSig]
            HRESULT CreateColorContextFromSimpleColorProfile(D2D1_SIMPLE_COLOR_PROFILE* simpleProfile, ID2D1ColorContext1** colorContext);
        }
    }
}
