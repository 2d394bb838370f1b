/*
 * Lays out, as a struct of unmanaged Stdcall function pointers, the method table that a native
 * ID2D1DeviceContext5 COM object points to, so managed code can read a slot and call straight
 * through it. Each field's type spells out one native signature: the object's own pointer first,
 * then the arguments, and the return type last, as C# function pointer syntax places it. Objects
 * come back through pointer-to-pointer out parameters rather than return values. Because slots are
 * found by position, the count and order of the 119 fields are the contract with the native table.
 */
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.System.Com;
using Guid = global::System.Guid;

namespace Windows.Win32.Graphics.Direct2D;

internal partial struct ID2D1DeviceContext5
{
	/// <summary>
	/// The native method table of ID2D1DeviceContext5, one field per slot in slot order: the
	/// ID2D1DeviceContext4 table (IUnknown, resource, render target, device context 0 to 4) and
	/// then the four methods version 5 adds (SVG documents and colour contexts from a DXGI colour
	/// space or a simple profile). The names follow the ID2D1DeviceContext4 table's.
	/// </summary>
	internal unsafe struct Vtbl
	{
		/// <summary>
		/// Together with AddRef and Release below, this slot makes up the IUnknown part of the
		/// table. By COM rules, an interface written to the void** out parameter on success carries
		/// a reference that the caller must later Release.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, Guid*, void**, HRESULT> QueryInterface4;
		/// <summary>
		/// AddRef and Release return the new reference count as a uint. COM treats that count as
		/// informational, so callers should not base lifetime decisions on it.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, uint> AddRef;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, uint> Release;
		/// <summary>
		/// Returns void and hands the factory back through the out parameter instead of an HRESULT,
		/// so there is no failure code to check here.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Factory**, void> GetFactory4;
		/// <summary>
		/// The uint after the source data pointer is the row pitch in bytes. For example, a
		/// 100-pixel-wide row of 4-byte pixels needs a pitch of at least 400.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateBitmap4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, IWICBitmapSource*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateBitmapFromWicBitmap4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, Guid*, void*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT> CreateSharedBitmap4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Bitmap*, D2D1_BITMAP_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1BitmapBrush**, HRESULT> CreateBitmapBrush4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_COLOR_F*, D2D1_BRUSH_PROPERTIES*, ID2D1SolidColorBrush**, HRESULT> CreateSolidColorBrush4;
		/// <summary>
		/// The stops arrive as a pointer plus a uint count, so the count must not exceed the number
		/// of D2D1_GRADIENT_STOP entries the pointer covers.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_GRADIENT_STOP*, uint, D2D1_GAMMA, D2D1_EXTEND_MODE, ID2D1GradientStopCollection**, HRESULT> CreateGradientStopCollection4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1LinearGradientBrush**, HRESULT> CreateLinearGradientBrush4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1RadialGradientBrush**, HRESULT> CreateRadialGradientBrush4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_SIZE_F*, D2D_SIZE_U*, D2D1_PIXEL_FORMAT*, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS, ID2D1BitmapRenderTarget**, HRESULT> CreateCompatibleRenderTarget4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_SIZE_F*, ID2D1Layer**, HRESULT> CreateLayer4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Mesh**, HRESULT> CreateMesh4;
		/// <summary>
		/// Points are passed by value, but rectangles, ellipses and rounded rectangles in the slots
		/// that follow are passed by pointer. A signature change here would misalign the stack
		/// under Stdcall.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_POINT_2F, D2D_POINT_2F, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawLine4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_RECT_F*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawRectangle4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_RECT_F*, ID2D1Brush*, void> FillRectangle4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_ROUNDED_RECT*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawRoundedRectangle4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_ROUNDED_RECT*, ID2D1Brush*, void> FillRoundedRectangle4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_ELLIPSE*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawEllipse4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_ELLIPSE*, ID2D1Brush*, void> FillEllipse4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Geometry*, ID2D1Brush*, float, ID2D1StrokeStyle*, void> DrawGeometry4;
		/// <summary>
		/// This slot takes two brushes: the first fills the geometry and the second is the opacity
		/// brush applied over it.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Geometry*, ID2D1Brush*, ID2D1Brush*, void> FillGeometry4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Mesh*, ID2D1Brush*, void> FillMesh4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Bitmap*, ID2D1Brush*, D2D1_OPACITY_MASK_CONTENT, D2D_RECT_F*, D2D_RECT_F*, void> FillOpacityMask3;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Bitmap*, D2D_RECT_F*, float, D2D1_BITMAP_INTERPOLATION_MODE, D2D_RECT_F*, void> DrawBitmap4;
		/// <summary>
		/// The uint is the length of the PCWSTR text in UTF-16 code units. For "Hello" it is 5, and
		/// it must match what the pointer actually covers.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE, void> DrawText4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_POINT_2F, IDWriteTextLayout*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, void> DrawTextLayout4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, DWRITE_MEASURING_MODE, void> DrawGlyphRun4;
		/// <summary>
		/// SetTransform4 and GetTransform4 share one signature: the setter reads the matrix through
		/// the pointer, while the getter writes into caller-owned storage.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_MATRIX_3X2_F*, void> SetTransform4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_MATRIX_3X2_F*, void> GetTransform4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_ANTIALIAS_MODE, void> SetAntialiasMode4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_ANTIALIAS_MODE> GetAntialiasMode4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_TEXT_ANTIALIAS_MODE, void> SetTextAntialiasMode4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_TEXT_ANTIALIAS_MODE> GetTextAntialiasMode4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, IDWriteRenderingParams*, void> SetTextRenderingParams4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, IDWriteRenderingParams**, void> GetTextRenderingParams4;
		/// <summary>
		/// Tags are passed by value here and read back through two ulong pointers by GetTags4.
		/// Flush4 and EndDraw4 use the same pair of pointers to report the tags that were current
		/// when an error occurred.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ulong, ulong, void> SetTags4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ulong*, ulong*, void> GetTags4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_LAYER_PARAMETERS*, ID2D1Layer*, void> PushLayer4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, void> PopLayer4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ulong*, ulong*, HRESULT> Flush4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1DrawingStateBlock*, void> SaveDrawingState4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1DrawingStateBlock*, void> RestoreDrawingState4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_RECT_F*, D2D1_ANTIALIAS_MODE, void> PushAxisAlignedClip4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, void> PopAxisAlignedClip4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_COLOR_F*, void> Clear4;
		/// <summary>
		/// BeginDraw4 and EndDraw4 bracket the drawing calls. Most draw slots return void, so
		/// failures during the batch surface in the HRESULT that EndDraw4 returns.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, void> BeginDraw4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ulong*, ulong*, HRESULT> EndDraw4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_PIXEL_FORMAT> GetPixelFormat4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, float, float, void> SetDpi4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, float*, float*, void> GetDpi4;
		/// <summary>
		/// GetSize4 reports the size in device-independent pixels as floats, while GetPixelSize4
		/// reports it in whole pixels. At 192 DPI, a target of 200 by 100 DIPs is 400 by 200
		/// pixels, because the scale factor is 192 / 96 = 2.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_SIZE_F> GetSize4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_SIZE_U> GetPixelSize4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, uint> GetMaximumBitmapSize4;
		/// <summary>
		/// BOOL is the 32-bit Win32 type from Windows.Win32.Foundation rather than C# bool. That
		/// keeps the return width the same as the native signature; any nonzero value means true.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_RENDER_TARGET_PROPERTIES*, BOOL> IsSupported4;
		/// <summary>
		/// From this slot on, the table holds the device-context methods. Their bitmap variants
		/// take D2D1_BITMAP_PROPERTIES1 and yield ID2D1Bitmap1.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES1*, ID2D1Bitmap1**, HRESULT> CreateBitmapWithProperties1;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, IWICBitmapSource*, D2D1_BITMAP_PROPERTIES1*, ID2D1Bitmap1**, HRESULT> CreateBitmapFromWicBitmap1;
		/// <summary>
		/// The byte pointer and the uint carry an ICC profile buffer and its size in bytes. The
		/// slot returns an ID2D1ColorContext, unlike the two final slots, which return
		/// ID2D1ColorContext1.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_COLOR_SPACE, byte*, uint, ID2D1ColorContext**, HRESULT> CreateColorContext4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, PCWSTR, ID2D1ColorContext**, HRESULT> CreateColorContextFromFilename4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, IWICColorContext*, ID2D1ColorContext**, HRESULT> CreateColorContextFromWicColorContext4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, IDXGISurface*, D2D1_BITMAP_PROPERTIES1*, ID2D1Bitmap1**, HRESULT> CreateBitmapFromDxgiSurface4;
		/// <summary>
		/// The Guid pointer names the class of the effect to create. The new effect comes back
		/// through the out parameter.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, Guid*, ID2D1Effect**, HRESULT> CreateEffect4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_GRADIENT_STOP*, uint, D2D1_COLOR_SPACE, D2D1_COLOR_SPACE, D2D1_BUFFER_PRECISION, D2D1_EXTEND_MODE, D2D1_COLOR_INTERPOLATION_MODE, ID2D1GradientStopCollection1**, HRESULT> CreateGradientStopCollection1;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Image*, D2D1_IMAGE_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1ImageBrush**, HRESULT> CreateImageBrush4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Bitmap*, D2D1_BITMAP_BRUSH_PROPERTIES1*, D2D1_BRUSH_PROPERTIES*, ID2D1BitmapBrush1**, HRESULT> CreateBitmapBrush1;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1CommandList**, HRESULT> CreateCommandList4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, DXGI_FORMAT, BOOL> IsDxgiFormatSupported4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_BUFFER_PRECISION, BOOL> IsBufferPrecisionSupported4;
		/// <summary>
		/// The local and world bounds slots write their result into a caller-supplied D2D_RECT_F
		/// and return an HRESULT for failure.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Image*, D2D_RECT_F*, HRESULT> GetImageLocalBounds4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Image*, D2D_RECT_F*, HRESULT> GetImageWorldBounds4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, DWRITE_MEASURING_MODE, D2D_RECT_F*, HRESULT> GetGlyphRunWorldBounds4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Device**, void> GetDevice4;
		/// <summary>
		/// SetTarget4 takes the image to draw into, and GetTarget4 hands back the current target
		/// through the out parameter.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Image*, void> SetTarget4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Image**, void> GetTarget4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_RENDERING_CONTROLS*, void> SetRenderingControls4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_RENDERING_CONTROLS*, void> GetRenderingControls4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_PRIMITIVE_BLEND, void> SetPrimitiveBlend4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_PRIMITIVE_BLEND> GetPrimitiveBlend4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_UNIT_MODE, void> SetUnitMode4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_UNIT_MODE> GetUnitMode4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, DWRITE_GLYPH_RUN_DESCRIPTION*, ID2D1Brush*, DWRITE_MEASURING_MODE, void> DrawGlyphRunWithDescription;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Image*, D2D_POINT_2F*, D2D_RECT_F*, D2D1_INTERPOLATION_MODE, D2D1_COMPOSITE_MODE, void> DrawImage4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1GdiMetafile*, D2D_POINT_2F*, void> DrawGdiMetafile3;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Bitmap*, D2D_RECT_F*, float, D2D1_INTERPOLATION_MODE, D2D_RECT_F*, D2D_MATRIX_4X4_F*, void> DrawBitmapWithMatrix;
		/// <summary>
		/// This slot has a separate position from PushLayer4 and takes the D2D1_LAYER_PARAMETERS1
		/// struct. Both slots push a layer that is removed with PopLayer4.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_LAYER_PARAMETERS1*, ID2D1Layer*, void> PushLayer1;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Effect*, uint, D2D_RECT_F*, HRESULT> InvalidateEffectInputRectangle4;
		/// <summary>
		/// The count returned here sizes the D2D_RECT_F array that GetEffectInvalidRectangles4
		/// fills. The uint passed to that call is the array's length, so the two calls belong in
		/// that order.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Effect*, uint*, HRESULT> GetEffectInvalidRectangleCount4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Effect*, D2D_RECT_F*, uint, HRESULT> GetEffectInvalidRectangles4;
		/// <summary>
		/// The input description array and the rectangle array are paired with the trailing uint
		/// count, which is the number of effect inputs described.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Effect*, D2D_RECT_F*, D2D1_EFFECT_INPUT_DESCRIPTION*, D2D_RECT_F*, uint, HRESULT> GetEffectRequiredInputRectangles4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Bitmap*, ID2D1Brush*, D2D_RECT_F*, D2D_RECT_F*, void> FillOpacityMaskInRect;
		/// <summary>
		/// The float is the flattening tolerance. The stroked variant below adds a stroke width and
		/// a stroke style before its out parameter.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Geometry*, float, ID2D1GeometryRealization**, HRESULT> CreateFilledGeometryRealization4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Geometry*, float, float, ID2D1StrokeStyle*, ID2D1GeometryRealization**, HRESULT> CreateStrokedGeometryRealization4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1GeometryRealization*, ID2D1Brush*, void> DrawGeometryRealization4;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_INK_POINT*, ID2D1Ink**, HRESULT> CreateInk3;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_INK_STYLE_PROPERTIES*, ID2D1InkStyle**, HRESULT> CreateInkStyle3;
		/// <summary>
		/// Patches are passed as an array plus a uint count, following the same pointer-and-length
		/// pattern as the gradient stops.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_GRADIENT_MESH_PATCH*, uint, ID2D1GradientMesh**, HRESULT> CreateGradientMesh3;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, IWICBitmapSource*, D2D1_IMAGE_SOURCE_LOADING_OPTIONS, D2D1_ALPHA_MODE, ID2D1ImageSourceFromWic**, HRESULT> CreateImageSourceFromWic3;
		/// <summary>
		/// The byte buffer and its uint size come between two uint arrays: the extents before them
		/// and the strides after. All must describe the same table layout.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_BUFFER_PRECISION, uint*, byte*, uint, uint*, ID2D1LookupTable3D**, HRESULT> CreateLookupTable3D;
		/// <summary>
		/// The surfaces come in as an array of IDXGISurface pointers with a uint count. A DXGI
		/// colour space and options follow.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, IDXGISurface**, uint, DXGI_COLOR_SPACE_TYPE, D2D1_IMAGE_SOURCE_FROM_DXGI_OPTIONS, ID2D1ImageSource**, HRESULT> CreateImageSourceFromDxgi3;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1GradientMesh*, D2D_RECT_F*, HRESULT> GetGradientMeshWorldBounds3;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Ink*, ID2D1Brush*, ID2D1InkStyle*, void> DrawInk3;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1GradientMesh*, void> DrawGradientMesh3;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1GdiMetafile*, D2D_RECT_F*, D2D_RECT_F*, void> DrawGdiMetafileInRect;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1ImageSource*, D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES*, ID2D1TransformedImageSource**, HRESULT> CreateTransformedImageSource3;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1SpriteBatch**, HRESULT> CreateSpriteBatch2;
		/// <summary>
		/// The two uints are the starting sprite index and the number of sprites to draw. For
		/// example, 10 and 5 draw sprites 10 through 14 of the batch.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1SpriteBatch*, uint, uint, ID2D1Bitmap*, D2D1_BITMAP_INTERPOLATION_MODE, D2D1_SPRITE_OPTIONS, void> DrawSpriteBatch2;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1SvgGlyphStyle**, HRESULT> CreateSvgGlyphStyle2;
		/// <summary>
		/// After the SVG glyph style comes a uint colour palette index, followed by the same draw
		/// options and measuring mode that DrawText4 takes.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, ID2D1SvgGlyphStyle*, uint, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE, void> DrawTextWithSvgGlyphStyle;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_POINT_2F, IDWriteTextLayout*, ID2D1Brush*, ID2D1SvgGlyphStyle*, uint, D2D1_DRAW_TEXT_OPTIONS, void> DrawTextLayoutWithSvgGlyphStyle;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, DWRITE_GLYPH_IMAGE_FORMATS, D2D_POINT_2F, DWRITE_GLYPH_RUN*, DWRITE_MEASURING_MODE, D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION, void> DrawColorBitmapGlyphRun2;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, ID2D1SvgGlyphStyle*, uint, DWRITE_MEASURING_MODE, void> DrawSvgGlyphRun2;
		/// <summary>
		/// This slot returns the glyph image through the ID2D1Image out parameter. The
		/// D2D_MATRIX_3X2_F pointer just before it receives the transform to draw that image with.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, DWRITE_GLYPH_IMAGE_FORMATS, D2D_POINT_2F, IDWriteFontFace*, float, ushort, BOOL, D2D_MATRIX_3X2_F*, float, float, D2D_MATRIX_3X2_F*, ID2D1Image**, HRESULT> GetColorBitmapGlyphImage2;
		/// <summary>
		/// Unlike the colour bitmap slot above, the SVG glyph image comes back as an
		/// ID2D1CommandList and takes a brush and SVG glyph style for drawing.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_POINT_2F, IDWriteFontFace*, float, ushort, BOOL, D2D_MATRIX_3X2_F*, ID2D1Brush*, ID2D1SvgGlyphStyle*, uint, D2D_MATRIX_3X2_F*, ID2D1CommandList**, HRESULT> GetSvgGlyphImage2;
		/// <summary>
		/// The SVG document is read from the IStream. The D2D_SIZE_F passed by value sets the
		/// viewport size.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, IStream*, D2D_SIZE_F, ID2D1SvgDocument**, HRESULT> CreateSvgDocument;
		/// <summary>
		/// Returns void, so a failure while drawing the document surfaces through EndDraw4, like
		/// the other void draw slots.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1SvgDocument*, void> DrawSvgDocument;
		/// <summary>
		/// The last two slots both produce an ID2D1ColorContext1: this one from a DXGI colour space
		/// value, and the next from a D2D1_SIMPLE_COLOR_PROFILE passed by pointer.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, DXGI_COLOR_SPACE_TYPE, ID2D1ColorContext1**, HRESULT> CreateColorContextFromDxgiColorSpace;
		internal delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_SIMPLE_COLOR_PROFILE*, ID2D1ColorContext1**, HRESULT> CreateColorContextFromSimpleColorProfile;
	}
}
