/*
 * Describes, as a C# struct, the table of native function pointers behind a Direct2D device
 * context COM object, so managed code can call each native method through the slot at its
 * position. The nested VirtualTable holds one unmanaged stdcall pointer per slot, and each takes
 * the interface pointer itself as its first argument, followed by the native parameters. The outer
 * partial struct ties this table to the interface through the IVTable interfaces it implements.
 * The fields are never assigned in C#, only laid over the native table, so the unused-field
 * warning is turned off.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

using System;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32.Graphics.Direct2D;

internal partial struct ID2D1DeviceContext4 : IVTable<ID2D1DeviceContext4, ID2D1DeviceContext4.VirtualTable>, IVTable, IComIID
{
    /// <summary>
    /// Field order is the layout: each field is one pointer-sized slot, and the Nth field is read
    /// from the Nth entry of the native table. Inserting, removing or reordering a field shifts
    /// every later slot, so calls would land on the wrong native method with the wrong arguments.
    /// The fields run from the IUnknown methods through the render target and device context
    /// methods, in the order of the native table.
    /// </summary>
    internal struct VirtualTable
    {
        /// <summary>
        /// The first three slots are the IUnknown methods shared by every COM interface.
        /// QueryInterface takes an interface ID and writes a referenced pointer to the out
        /// parameter. AddRef and Release return the new reference count. Each interface pointer
        /// obtained from these slots, or from any other slot's double-pointer out parameter, holds
        /// a reference that the caller must balance with Release.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, Guid*, void**, HRESULT> QueryInterface4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, uint> AddRef;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, uint> Release;
        /// <summary>
        /// Writes the factory that created this resource into the out parameter, and it returns
        /// void rather than an HRESULT.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Factory**, void> GetFactory4;
        /// <summary>
        /// Size is passed by value. The void pointer is optional source pixel data, and the uint
        /// after it is the byte pitch of one row of that data.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateBitmap4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, IWICBitmapSource*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateBitmapFromWicBitmap4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, Guid*, void*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateSharedBitmap4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Bitmap*, D2D1_BITMAP_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1BitmapBrush**, HRESULT> CreateBitmapBrush4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_COLOR_F*, D2D1_BRUSH_PROPERTIES*, ID2D1SolidColorBrush**, HRESULT> CreateSolidColorBrush4;
        /// <summary>
        /// Gradient stops arrive as a pointer plus a count, so the count must not exceed the number
        /// of elements the pointer refers to.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_GRADIENT_STOP*, uint, D2D1_GAMMA, D2D1_EXTEND_MODE, ID2D1GradientStopCollection**, HRESULT> CreateGradientStopCollection4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1LinearGradientBrush**, HRESULT> CreateLinearGradientBrush4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1RadialGradientBrush**, HRESULT> CreateRadialGradientBrush4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_SIZE_F*, D2D_SIZE_U*, D2D1_PIXEL_FORMAT*, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS, ID2D1BitmapRenderTarget**, HRESULT> CreateCompatibleRenderTarget4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_SIZE_F*, ID2D1Layer**, HRESULT> CreateLayer4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Mesh**, HRESULT> CreateMesh4;
        /// <summary>
        /// The drawing slots return void: a failure in a draw call is not reported here but
        /// surfaces later as the HRESULT from Flush or EndDraw.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_POINT_2F, D2D_POINT_2F, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawLine4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_RECT_F*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawRectangle4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_RECT_F*, ID2D1Brush*, void> FillRectangle4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_ROUNDED_RECT*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawRoundedRectangle4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_ROUNDED_RECT*, ID2D1Brush*, void> FillRoundedRectangle4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_ELLIPSE*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawEllipse4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_ELLIPSE*, ID2D1Brush*, void> FillEllipse4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Geometry*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawGeometry4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Geometry*, ID2D1Brush*, ID2D1Brush*, void> FillGeometry4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Mesh*, ID2D1Brush*, void> FillMesh4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Bitmap*, ID2D1Brush*, D2D1_OPACITY_MASK_CONTENT, D2D_RECT_F*, D2D_RECT_F*, void> FillOpacityMask3;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Bitmap*, D2D_RECT_F*, float, D2D1_BITMAP_INTERPOLATION_MODE, D2D_RECT_F*, void> DrawBitmap4;
        /// <summary>
        /// The text pointer is paired with an explicit character count, so the string does not need
        /// a terminator that the count relies on.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE, void> DrawText4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_POINT_2F, IDWriteTextLayout*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, void> DrawTextLayout4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, DWRITE_MEASURING_MODE, void> DrawGlyphRun4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_MATRIX_3X2_F*, void> SetTransform4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_MATRIX_3X2_F*, void> GetTransform4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_ANTIALIAS_MODE, void> SetAntialiasMode4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_ANTIALIAS_MODE> GetAntialiasMode4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_TEXT_ANTIALIAS_MODE, void> SetTextAntialiasMode4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_TEXT_ANTIALIAS_MODE> GetTextAntialiasMode4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, IDWriteRenderingParams*, void> SetTextRenderingParams4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, IDWriteRenderingParams**, void> GetTextRenderingParams4;
        /// <summary>
        /// The two ulong tags label later drawing calls, and Flush and EndDraw hand them back
        /// through their out parameters to show which call was active when an error was recorded.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ulong, ulong, void> SetTags4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ulong*, ulong*, void> GetTags4;
        /// <summary>
        /// PushLayer and PopLayer must be called in matched pairs within one drawing pass, and
        /// layers nest with axis-aligned clips in last-in, first-out order.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_LAYER_PARAMETERS*, ID2D1Layer*, void> PushLayer4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, void> PopLayer4;
        /// <summary>
        /// Flushes pending drawing and returns its HRESULT, writing the two tags in effect at the
        /// first error into the optional out pointers.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ulong*, ulong*, HRESULT> Flush4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1DrawingStateBlock*, void> SaveDrawingState4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1DrawingStateBlock*, void> RestoreDrawingState4;
        /// <summary>
        /// Each pushed clip must be popped before EndDraw, in the reverse order of pushing.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_RECT_F*, D2D1_ANTIALIAS_MODE, void> PushAxisAlignedClip4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, void> PopAxisAlignedClip4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_COLOR_F*, void> Clear4;
        /// <summary>
        /// Drawing calls belong between BeginDraw and EndDraw, and EndDraw reports the accumulated
        /// result as an HRESULT together with the tags of the failing call.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, void> BeginDraw4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ulong*, ulong*, HRESULT> EndDraw4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_PIXEL_FORMAT> GetPixelFormat4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, float, float, void> SetDpi4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, float*, float*, void> GetDpi4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_SIZE_F> GetSize4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_SIZE_U> GetPixelSize4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, uint> GetMaximumBitmapSize4;
        /// <summary>
        /// Returns a Win32 BOOL, a 32-bit integer where zero means false, instead of a C# bool, so
        /// the stack layout matches the native signature.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_RENDER_TARGET_PROPERTIES*, BOOL> IsSupported4;
        /// <summary>
        /// From here on the slots come from later interfaces in the inheritance chain. Fields need
        /// unique names, so entries that share a native method name with an earlier slot carry a
        /// different field name. The slot position, not the name, decides which native method runs.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES1*, ID2D1Bitmap1**, HRESULT> CreateBitmapWithProperties1;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, IWICBitmapSource*, D2D1_BITMAP_PROPERTIES1*, ID2D1Bitmap1**, HRESULT> CreateBitmapFromWicBitmap1;
        /// <summary>
        /// Takes a color space and an optional ICC profile given as a byte pointer plus its length
        /// in bytes.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_COLOR_SPACE, byte*, uint, ID2D1ColorContext**, HRESULT> CreateColorContext4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, PCWSTR, ID2D1ColorContext**, HRESULT> CreateColorContextFromFilename4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, IWICColorContext*, ID2D1ColorContext**, HRESULT> CreateColorContextFromWicColorContext4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, IDXGISurface*, D2D1_BITMAP_PROPERTIES1*, ID2D1Bitmap1**, HRESULT> CreateBitmapFromDxgiSurface4;
        /// <summary>
        /// The Guid selects which effect to create, and the new effect is written to the out
        /// parameter.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, Guid*, ID2D1Effect**, HRESULT> CreateEffect4;
        /// <summary>
        /// This overload adds separate pre-interpolation and post-interpolation color spaces, a
        /// buffer precision and a color interpolation mode to the stop array and count.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_GRADIENT_STOP*, uint, D2D1_COLOR_SPACE, D2D1_COLOR_SPACE, D2D1_BUFFER_PRECISION, D2D1_EXTEND_MODE, D2D1_COLOR_INTERPOLATION_MODE, ID2D1GradientStopCollection1**, HRESULT> CreateGradientStopCollection1;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Image*, D2D1_IMAGE_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1ImageBrush**, HRESULT> CreateImageBrush4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Bitmap*, D2D1_BITMAP_BRUSH_PROPERTIES1*, D2D1_BRUSH_PROPERTIES*, ID2D1BitmapBrush1**, HRESULT> CreateBitmapBrush1;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1CommandList**, HRESULT> CreateCommandList4;
        /// <summary>
        /// Both capability checks return BOOL and take no output pointer, so they can be asked
        /// before creating bitmaps or stop collections with that format or precision.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, DXGI_FORMAT, BOOL> IsDxgiFormatSupported4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_BUFFER_PRECISION, BOOL> IsBufferPrecisionSupported4;
        /// <summary>
        /// The bounds slots write their result rectangle through the pointer and report failure
        /// through the HRESULT. The local variant ignores the current transform, and the world
        /// variant applies it.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Image*, D2D_RECT_F*, HRESULT> GetImageLocalBounds4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Image*, D2D_RECT_F*, HRESULT> GetImageWorldBounds4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, DWRITE_MEASURING_MODE, D2D_RECT_F*, HRESULT> GetGlyphRunWorldBounds4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Device**, void> GetDevice4;
        /// <summary>
        /// SetTarget chooses the image that drawing writes to, and GetTarget returns the current
        /// one with a reference held.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Image*, void> SetTarget4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Image**, void> GetTarget4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_RENDERING_CONTROLS*, void> SetRenderingControls4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_RENDERING_CONTROLS*, void> GetRenderingControls4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_PRIMITIVE_BLEND, void> SetPrimitiveBlend4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_PRIMITIVE_BLEND> GetPrimitiveBlend4;
        /// <summary>
        /// The unit mode decides whether drawing coordinates are read as device-independent pixels
        /// or physical pixels.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_UNIT_MODE, void> SetUnitMode4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_UNIT_MODE> GetUnitMode4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, DWRITE_GLYPH_RUN_DESCRIPTION*, ID2D1Brush*, DWRITE_MEASURING_MODE, void> DrawGlyphRunWithDescription;
        /// <summary>
        /// The offset and source rectangle pointers are optional, and the interpolation and
        /// composite modes control sampling and blending.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Image*, D2D_POINT_2F*, D2D_RECT_F*, D2D1_INTERPOLATION_MODE, D2D1_COMPOSITE_MODE, void> DrawImage4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1GdiMetafile*, D2D_POINT_2F*, void> DrawGdiMetafile3;
        /// <summary>
        /// Extends bitmap drawing with an optional 4x4 perspective transform applied to the bitmap.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Bitmap*, D2D_RECT_F*, float, D2D1_INTERPOLATION_MODE, D2D_RECT_F*, D2D_MATRIX_4X4_F*, void> DrawBitmapWithMatrix;
        /// <summary>
        /// This layer push takes the extended parameter block, and it pops through the same
        /// PopLayer slot as the earlier push.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_LAYER_PARAMETERS1*, ID2D1Layer*, void> PushLayer1;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Effect*, uint, D2D_RECT_F*, HRESULT> InvalidateEffectInputRectangle4;
        /// <summary>
        /// The count and list slots work in sequence: the count slot reports how many invalid
        /// rectangles an effect holds, and the caller sizes an array with it before passing that
        /// array and count to the next slot.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Effect*, uint*, HRESULT> GetEffectInvalidRectangleCount4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Effect*, D2D_RECT_F*, uint, HRESULT> GetEffectInvalidRectangles4;
        /// <summary>
        /// Fills a caller-supplied array, whose length is given by the trailing uint, with the
        /// input rectangles the effect needs for the given output rectangle.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Effect*, D2D_RECT_F*, D2D1_EFFECT_INPUT_DESCRIPTION*, D2D_RECT_F*, uint, HRESULT> GetEffectRequiredInputRectangles4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Bitmap*, ID2D1Brush*, D2D_RECT_F*, D2D_RECT_F*, void> FillOpacityMaskInRect;
        /// <summary>
        /// The float is the flattening tolerance. A realization built with one tolerance is reused
        /// by DrawGeometryRealization, so it must be rebuilt if the scale changes enough to need a
        /// different tolerance.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Geometry*, float, ID2D1GeometryRealization**, HRESULT> CreateFilledGeometryRealization4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Geometry*, float, float, ID2D1StrokeStyle*, ID2D1GeometryRealization**, HRESULT> CreateStrokedGeometryRealization4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1GeometryRealization*, ID2D1Brush*, void> DrawGeometryRealization4;
        /// <summary>
        /// Ink starts from a single start point, and ink styles are created separately and supplied
        /// at draw time.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_INK_POINT*, ID2D1Ink**, HRESULT> CreateInk3;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_INK_STYLE_PROPERTIES*, ID2D1InkStyle**, HRESULT> CreateInkStyle3;
        /// <summary>
        /// The patch pointer and uint count describe the gradient mesh patches, and the mesh is
        /// drawn and measured through later slots.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_GRADIENT_MESH_PATCH*, uint, ID2D1GradientMesh**, HRESULT> CreateGradientMesh3;
        /// <summary>
        /// Loading options and alpha mode control how the WIC source is turned into an image
        /// source.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, IWICBitmapSource*, D2D1_IMAGE_SOURCE_LOADING_OPTIONS, D2D1_ALPHA_MODE, ID2D1ImageSourceFromWic**, HRESULT> CreateImageSourceFromWic3;
        /// <summary>
        /// The two uint pointers point to arrays: the extent of the table (three values) and its
        /// strides (two values). The byte pointer and the uint after it give the table data and its
        /// length in bytes.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_BUFFER_PRECISION, uint*, byte*, uint, uint*, ID2D1LookupTable3D**, HRESULT> CreateLookupTable3D;
        /// <summary>
        /// Takes an array of DXGI surface pointers with its element count, plus the color space
        /// those surfaces hold.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, IDXGISurface**, uint, DXGI_COLOR_SPACE_TYPE, D2D1_IMAGE_SOURCE_FROM_DXGI_OPTIONS, ID2D1ImageSource**, HRESULT> CreateImageSourceFromDxgi3;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1GradientMesh*, D2D_RECT_F*, HRESULT> GetGradientMeshWorldBounds3;
        /// <summary>
        /// Drawing ink needs the ink, a brush and an optional ink style.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Ink*, ID2D1Brush*, ID2D1InkStyle*, void> DrawInk3;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1GradientMesh*, void> DrawGradientMesh3;
        /// <summary>
        /// The two rectangle pointers give where the metafile is drawn and which part of it is
        /// drawn.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1GdiMetafile*, D2D_RECT_F*, D2D_RECT_F*, void> DrawGdiMetafileInRect;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1ImageSource*, D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES*, ID2D1TransformedImageSource**, HRESULT> CreateTransformedImageSource3;
        /// <summary>
        /// A sprite batch is created empty and is filled through its own interface before it is
        /// drawn.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1SpriteBatch**, HRESULT> CreateSpriteBatch2;
        /// <summary>
        /// The two uints select a range of the batch: the index of the first sprite and the number
        /// of sprites to draw, all sampled from the given bitmap.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1SpriteBatch*, uint, uint, ID2D1Bitmap*, D2D1_BITMAP_INTERPOLATION_MODE, D2D1_SPRITE_OPTIONS, void> DrawSpriteBatch2;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1SvgGlyphStyle**, HRESULT> CreateSvgGlyphStyle2;
        /// <summary>
        /// The SVG glyph style and the uint color palette index are added to the DrawText argument
        /// order, and the text pointer is still paired with its character count.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, ID2D1SvgGlyphStyle*, uint, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE, void> DrawTextWithSvgGlyphStyle;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_POINT_2F, IDWriteTextLayout*, ID2D1Brush*, ID2D1SvgGlyphStyle*, uint, D2D1_DRAW_TEXT_OPTIONS, void> DrawTextLayoutWithSvgGlyphStyle;
        /// <summary>
        /// The glyph image formats value chooses which color glyph formats are drawn, and the snap
        /// option controls pixel alignment of color bitmap glyphs.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, DWRITE_GLYPH_IMAGE_FORMATS, D2D_POINT_2F, DWRITE_GLYPH_RUN*, DWRITE_MEASURING_MODE, D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION, void> DrawColorBitmapGlyphRun2;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, ID2D1SvgGlyphStyle*, uint, DWRITE_MEASURING_MODE, void> DrawSvgGlyphRun2;
        /// <summary>
        /// Produces the image for a single glyph, given by the ushort glyph index, with the
        /// transforms and scale passed by pointer. The glyph transform is written back through the
        /// final matrix pointer.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, DWRITE_GLYPH_IMAGE_FORMATS, D2D_POINT_2F, IDWriteFontFace*, float, ushort, BOOL, D2D_MATRIX_3X2_F*, float, float, D2D_MATRIX_3X2_F*, ID2D1Image**, HRESULT> GetColorBitmapGlyphImage2;
        /// <summary>
        /// Returns an SVG glyph as a command list rather than an image, using the brush, glyph
        /// style and palette index. As in the color bitmap slot, the resulting transform is written
        /// to the last matrix pointer.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_POINT_2F, IDWriteFontFace*, float, ushort, BOOL, D2D_MATRIX_3X2_F*, ID2D1Brush*, ID2D1SvgGlyphStyle*, uint, D2D_MATRIX_3X2_F*, ID2D1CommandList**, HRESULT> GetSvgGlyphImage2;
    }
}
