using System;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32.Graphics.Direct2D;

/// <summary>Provides a device context, which represents a drawing state and an associated target. This interface performs drawing operations and encapsulates the Direct2D immediate-mode drawing operations.</summary>
/// <remarks>
/// <para><see href="https://learn.microsoft.com/en-us/windows/win32/api/d2d1_3/nn-d2d1_3-id2d1devicecontext4">Learn more about this API from learn.microsoft.com</see>.</para>
/// </remarks>
internal partial struct ID2D1DeviceContext4
{
	/// <inheritdoc cref="ID2D1DeviceContext4" path="*[not(self::param or self::typeparam or self::remarks)]" />
	[global::System.Runtime.InteropServices.Guid("8c427831-3d90-4476-b647-c4fae349e4db")]
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal unsafe interface Interface : ID2D1Resource.Interface, ID2D1RenderTarget.Interface, ID2D1DeviceContext.Interface, ID2D1DeviceContext1.Interface, ID2D1DeviceContext2.Interface, ID2D1DeviceContext3.Interface
	{
		/// <inheritdoc cref="ID2D1Resource.GetFactory(ID2D1Factory**)" path="/member[@name='ID2D1Resource.GetFactory(Windows.Win32.Graphics.Direct2D.ID2D1Factory**)']/*" />
		[PreserveSig]
		void GetFactory(ID2D1Factory** factory);

		/// <inheritdoc cref="ID2D1RenderTarget.CreateBitmap(D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**)" path="/member[@name='ID2D1RenderTarget.CreateBitmap(Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U,System.Void*,System.UInt32,Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES*,Windows.Win32.Graphics.Direct2D.ID2D1Bitmap**)']/*" />
		[PreserveSig]
		HRESULT CreateBitmap(D2D_SIZE_U size, [Optional] void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

		/// <inheritdoc cref="ID2D1RenderTarget.CreateBitmapFromWicBitmap(IWICBitmapSource*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**)" path="/member[@name='ID2D1RenderTarget.CreateBitmapFromWicBitmap(Windows.Win32.Graphics.Imaging.IWICBitmapSource*,Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES*,Windows.Win32.Graphics.Direct2D.ID2D1Bitmap**)']/*" />
		[PreserveSig]
		HRESULT CreateBitmapFromWicBitmap(IWICBitmapSource* wicBitmapSource, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

		/// <inheritdoc cref="ID2D1RenderTarget.CreateSharedBitmap(Guid*, void*, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**)" path="/member[@name='ID2D1RenderTarget.CreateSharedBitmap(System.Guid*,System.Void*,Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES*,Windows.Win32.Graphics.Direct2D.ID2D1Bitmap**)']/*" />
		[PreserveSig]
		HRESULT CreateSharedBitmap(Guid* riid, void* data, [Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

		/// <inheritdoc cref="ID2D1RenderTarget.CreateBitmapBrush(ID2D1Bitmap*, D2D1_BITMAP_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1BitmapBrush**)" path="/member[@name='ID2D1RenderTarget.CreateBitmapBrush(Windows.Win32.Graphics.Direct2D.ID2D1Bitmap*,Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_BRUSH_PROPERTIES*,Windows.Win32.Graphics.Direct2D.D2D1_BRUSH_PROPERTIES*,Windows.Win32.Graphics.Direct2D.ID2D1BitmapBrush**)']/*" />
		[PreserveSig]
		HRESULT CreateBitmapBrush([Optional] ID2D1Bitmap* bitmap, [Optional] D2D1_BITMAP_BRUSH_PROPERTIES* bitmapBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush** bitmapBrush);

		/// <inheritdoc cref="ID2D1RenderTarget.CreateSolidColorBrush(D2D1_COLOR_F*, D2D1_BRUSH_PROPERTIES*, ID2D1SolidColorBrush**)" path="/member[@name='ID2D1RenderTarget.CreateSolidColorBrush(Windows.Win32.Graphics.Direct2D.Common.D2D1_COLOR_F*,Windows.Win32.Graphics.Direct2D.D2D1_BRUSH_PROPERTIES*,Windows.Win32.Graphics.Direct2D.ID2D1SolidColorBrush**)']/*" />
		[PreserveSig]
		HRESULT CreateSolidColorBrush(D2D1_COLOR_F* color, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1SolidColorBrush** solidColorBrush);

		/// <inheritdoc cref="ID2D1RenderTarget.CreateGradientStopCollection(D2D1_GRADIENT_STOP*, uint, D2D1_GAMMA, D2D1_EXTEND_MODE, ID2D1GradientStopCollection**)" path="/member[@name='ID2D1RenderTarget.CreateGradientStopCollection(Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP*,System.UInt32,Windows.Win32.Graphics.Direct2D.D2D1_GAMMA,Windows.Win32.Graphics.Direct2D.D2D1_EXTEND_MODE,Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection**)']/*" />
		[PreserveSig]
		HRESULT CreateGradientStopCollection(D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection);

		/// <inheritdoc cref="ID2D1RenderTarget.CreateLinearGradientBrush(D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1LinearGradientBrush**)" path="/member[@name='ID2D1RenderTarget.CreateLinearGradientBrush(Windows.Win32.Graphics.Direct2D.D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES*,Windows.Win32.Graphics.Direct2D.D2D1_BRUSH_PROPERTIES*,Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection*,Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush**)']/*" />
		[PreserveSig]
		HRESULT CreateLinearGradientBrush(D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES* linearGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1LinearGradientBrush** linearGradientBrush);

		/// <inheritdoc cref="ID2D1RenderTarget.CreateRadialGradientBrush(D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1GradientStopCollection*, ID2D1RadialGradientBrush**)" path="/member[@name='ID2D1RenderTarget.CreateRadialGradientBrush(Windows.Win32.Graphics.Direct2D.D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES*,Windows.Win32.Graphics.Direct2D.D2D1_BRUSH_PROPERTIES*,Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection*,Windows.Win32.Graphics.Direct2D.ID2D1RadialGradientBrush**)']/*" />
		[PreserveSig]
		HRESULT CreateRadialGradientBrush(D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES* radialGradientBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1RadialGradientBrush** radialGradientBrush);

		/// <inheritdoc cref="ID2D1RenderTarget.CreateCompatibleRenderTarget(D2D_SIZE_F*, D2D_SIZE_U*, D2D1_PIXEL_FORMAT*, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS, ID2D1BitmapRenderTarget**)" path="/member[@name='ID2D1RenderTarget.CreateCompatibleRenderTarget(Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F*,Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U*,Windows.Win32.Graphics.Direct2D.Common.D2D1_PIXEL_FORMAT*,Windows.Win32.Graphics.Direct2D.D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS,Windows.Win32.Graphics.Direct2D.ID2D1BitmapRenderTarget**)']/*" />
		[PreserveSig]
		HRESULT CreateCompatibleRenderTarget([Optional] D2D_SIZE_F* desiredSize, [Optional] D2D_SIZE_U* desiredPixelSize, [Optional] D2D1_PIXEL_FORMAT* desiredFormat, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS options, ID2D1BitmapRenderTarget** bitmapRenderTarget);

		/// <inheritdoc cref="ID2D1RenderTarget.CreateLayer(D2D_SIZE_F*, ID2D1Layer**)" path="/member[@name='ID2D1RenderTarget.CreateLayer(Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F*,Windows.Win32.Graphics.Direct2D.ID2D1Layer**)']/*" />
		[PreserveSig]
		HRESULT CreateLayer([Optional] D2D_SIZE_F* size, ID2D1Layer** layer);

		/// <inheritdoc cref="ID2D1RenderTarget.CreateMesh(ID2D1Mesh**)" path="/member[@name='ID2D1RenderTarget.CreateMesh(Windows.Win32.Graphics.Direct2D.ID2D1Mesh**)']/*" />
		[PreserveSig]
		HRESULT CreateMesh(ID2D1Mesh** mesh);

		/// <inheritdoc cref="ID2D1RenderTarget.DrawLine(D2D_POINT_2F, D2D_POINT_2F, ID2D1Brush*, float, ID2D1StrokeStyle*)" path="/member[@name='ID2D1RenderTarget.DrawLine(Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F,Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F,Windows.Win32.Graphics.Direct2D.ID2D1Brush*,System.Single,Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*)']/*" />
		[PreserveSig]
		void DrawLine(D2D_POINT_2F point0, D2D_POINT_2F point1, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

		/// <inheritdoc cref="ID2D1RenderTarget.DrawRectangle(D2D_RECT_F*, ID2D1Brush*, float, ID2D1StrokeStyle*)" path="/member[@name='ID2D1RenderTarget.DrawRectangle(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*,System.Single,Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*)']/*" />
		[PreserveSig]
		void DrawRectangle(D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

		/// <inheritdoc cref="ID2D1RenderTarget.FillRectangle(D2D_RECT_F*, ID2D1Brush*)" path="/member[@name='ID2D1RenderTarget.FillRectangle(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*)']/*" />
		[PreserveSig]
		void FillRectangle(D2D_RECT_F* rect, ID2D1Brush* brush);

		/// <inheritdoc cref="ID2D1RenderTarget.DrawRoundedRectangle(D2D1_ROUNDED_RECT*, ID2D1Brush*, float, ID2D1StrokeStyle*)" path="/member[@name='ID2D1RenderTarget.DrawRoundedRectangle(Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*,System.Single,Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*)']/*" />
		[PreserveSig]
		void DrawRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

		/// <inheritdoc cref="ID2D1RenderTarget.FillRoundedRectangle(D2D1_ROUNDED_RECT*, ID2D1Brush*)" path="/member[@name='ID2D1RenderTarget.FillRoundedRectangle(Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*)']/*" />
		[PreserveSig]
		void FillRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush);

		/// <inheritdoc cref="ID2D1RenderTarget.DrawEllipse(D2D1_ELLIPSE*, ID2D1Brush*, float, ID2D1StrokeStyle*)" path="/member[@name='ID2D1RenderTarget.DrawEllipse(Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*,System.Single,Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*)']/*" />
		[PreserveSig]
		void DrawEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

		/// <inheritdoc cref="ID2D1RenderTarget.FillEllipse(D2D1_ELLIPSE*, ID2D1Brush*)" path="/member[@name='ID2D1RenderTarget.FillEllipse(Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*)']/*" />
		[PreserveSig]
		void FillEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush);

		/// <inheritdoc cref="ID2D1RenderTarget.DrawGeometry(ID2D1Geometry*, ID2D1Brush*, float, ID2D1StrokeStyle*)" path="/member[@name='ID2D1RenderTarget.DrawGeometry(Windows.Win32.Graphics.Direct2D.ID2D1Geometry*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*,System.Single,Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*)']/*" />
		[PreserveSig]
		void DrawGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle);

		/// <inheritdoc cref="ID2D1RenderTarget.FillGeometry(ID2D1Geometry*, ID2D1Brush*, ID2D1Brush*)" path="/member[@name='ID2D1RenderTarget.FillGeometry(Windows.Win32.Graphics.Direct2D.ID2D1Geometry*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*)']/*" />
		[PreserveSig]
		void FillGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, [Optional] ID2D1Brush* opacityBrush);

		/// <inheritdoc cref="ID2D1RenderTarget.FillMesh(ID2D1Mesh*, ID2D1Brush*)" path="/member[@name='ID2D1RenderTarget.FillMesh(Windows.Win32.Graphics.Direct2D.ID2D1Mesh*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*)']/*" />
		[PreserveSig]
		void FillMesh(ID2D1Mesh* mesh, ID2D1Brush* brush);

		/// <inheritdoc cref="ID2D1RenderTarget.FillOpacityMask(ID2D1Bitmap*, ID2D1Brush*, D2D1_OPACITY_MASK_CONTENT, D2D_RECT_F*, D2D_RECT_F*)" path="/member[@name='ID2D1RenderTarget.FillOpacityMask(Windows.Win32.Graphics.Direct2D.ID2D1Bitmap*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*,Windows.Win32.Graphics.Direct2D.D2D1_OPACITY_MASK_CONTENT,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*)']/*" />
		[PreserveSig]
		void FillOpacityMask(ID2D1Bitmap* opacityMask, ID2D1Brush* brush, D2D1_OPACITY_MASK_CONTENT content, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle);

		/// <inheritdoc cref="ID2D1RenderTarget.DrawBitmap(ID2D1Bitmap*, D2D_RECT_F*, float, D2D1_BITMAP_INTERPOLATION_MODE, D2D_RECT_F*)" path="/member[@name='ID2D1RenderTarget.DrawBitmap(Windows.Win32.Graphics.Direct2D.ID2D1Bitmap*,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*,System.Single,Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_INTERPOLATION_MODE,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*)']/*" />
		[PreserveSig]
		void DrawBitmap(ID2D1Bitmap* bitmap, [Optional] D2D_RECT_F* destinationRectangle, float opacity, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, [Optional] D2D_RECT_F* sourceRectangle);

		/// <inheritdoc cref="ID2D1RenderTarget.DrawText(PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE)" path="/member[@name='ID2D1RenderTarget.DrawText(Windows.Win32.Foundation.PCWSTR,System.UInt32,Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat*,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*,Windows.Win32.Graphics.Direct2D.D2D1_DRAW_TEXT_OPTIONS,Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE)']/*" />
		[PreserveSig]
		void DrawText(PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode);

		/// <inheritdoc cref="ID2D1RenderTarget.DrawTextLayout(D2D_POINT_2F, IDWriteTextLayout*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS)" path="/member[@name='ID2D1RenderTarget.DrawTextLayout(Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F,Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*,Windows.Win32.Graphics.Direct2D.D2D1_DRAW_TEXT_OPTIONS)']/*" />
		[PreserveSig]
		void DrawTextLayout(D2D_POINT_2F origin, IDWriteTextLayout* textLayout, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options);

		/// <inheritdoc cref="ID2D1RenderTarget.DrawGlyphRun(D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, DWRITE_MEASURING_MODE)" path="/member[@name='ID2D1RenderTarget.DrawGlyphRun(Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F,Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*,Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE)']/*" />
		[PreserveSig]
		void DrawGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode);

		/// <inheritdoc cref="ID2D1RenderTarget.SetTransform(D2D_MATRIX_3X2_F*)" path="/member[@name='ID2D1RenderTarget.SetTransform(Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*)']/*" />
		[PreserveSig]
		void SetTransform(D2D_MATRIX_3X2_F* transform);

		/// <inheritdoc cref="ID2D1RenderTarget.GetTransform(D2D_MATRIX_3X2_F*)" path="/member[@name='ID2D1RenderTarget.GetTransform(Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*)']/*" />
		[PreserveSig]
		void GetTransform(D2D_MATRIX_3X2_F* transform);

		/// <inheritdoc cref="ID2D1RenderTarget.SetAntialiasMode(D2D1_ANTIALIAS_MODE)" path="/member[@name='ID2D1RenderTarget.SetAntialiasMode(Windows.Win32.Graphics.Direct2D.D2D1_ANTIALIAS_MODE)']/*" />
		[PreserveSig]
		void SetAntialiasMode(D2D1_ANTIALIAS_MODE antialiasMode);

		/// <inheritdoc cref="ID2D1RenderTarget.GetAntialiasMode" path="/member[@name='ID2D1RenderTarget.GetAntialiasMode']/*" />
		[PreserveSig]
		D2D1_ANTIALIAS_MODE GetAntialiasMode();

		/// <inheritdoc cref="ID2D1RenderTarget.SetTextAntialiasMode(D2D1_TEXT_ANTIALIAS_MODE)" path="/member[@name='ID2D1RenderTarget.SetTextAntialiasMode(Windows.Win32.Graphics.Direct2D.D2D1_TEXT_ANTIALIAS_MODE)']/*" />
		[PreserveSig]
		void SetTextAntialiasMode(D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode);

		/// <inheritdoc cref="ID2D1RenderTarget.GetTextAntialiasMode" path="/member[@name='ID2D1RenderTarget.GetTextAntialiasMode']/*" />
		[PreserveSig]
		D2D1_TEXT_ANTIALIAS_MODE GetTextAntialiasMode();

		/// <inheritdoc cref="ID2D1RenderTarget.SetTextRenderingParams(IDWriteRenderingParams*)" path="/member[@name='ID2D1RenderTarget.SetTextRenderingParams(Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams*)']/*" />
		[PreserveSig]
		void SetTextRenderingParams([Optional] IDWriteRenderingParams* textRenderingParams);

		/// <inheritdoc cref="ID2D1RenderTarget.GetTextRenderingParams(IDWriteRenderingParams**)" path="/member[@name='ID2D1RenderTarget.GetTextRenderingParams(Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams**)']/*" />
		[PreserveSig]
		void GetTextRenderingParams(IDWriteRenderingParams** textRenderingParams);

		/// <inheritdoc cref="ID2D1RenderTarget.SetTags(ulong, ulong)" path="/member[@name='ID2D1RenderTarget.SetTags(System.UInt64,System.UInt64)']/*" />
		[PreserveSig]
		void SetTags(ulong tag1, ulong tag2);

		/// <inheritdoc cref="ID2D1RenderTarget.GetTags(ulong*, ulong*)" path="/member[@name='ID2D1RenderTarget.GetTags(System.UInt64*,System.UInt64*)']/*" />
		[PreserveSig]
		void GetTags([Optional] ulong* tag1, [Optional] ulong* tag2);

		/// <inheritdoc cref="ID2D1RenderTarget.PushLayer(D2D1_LAYER_PARAMETERS*, ID2D1Layer*)" path="/member[@name='ID2D1RenderTarget.PushLayer(Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS*,Windows.Win32.Graphics.Direct2D.ID2D1Layer*)']/*" />
		[PreserveSig]
		void PushLayer(D2D1_LAYER_PARAMETERS* layerParameters, [Optional] ID2D1Layer* layer);

		/// <inheritdoc cref="ID2D1RenderTarget.PopLayer" path="/member[@name='ID2D1RenderTarget.PopLayer']/*" />
		[PreserveSig]
		void PopLayer();

		/// <inheritdoc cref="ID2D1RenderTarget.Flush(ulong*, ulong*)" path="/member[@name='ID2D1RenderTarget.Flush(System.UInt64*,System.UInt64*)']/*" />
		[PreserveSig]
		HRESULT Flush([Optional] ulong* tag1, [Optional] ulong* tag2);

		/// <inheritdoc cref="ID2D1RenderTarget.SaveDrawingState(ID2D1DrawingStateBlock*)" path="/member[@name='ID2D1RenderTarget.SaveDrawingState(Windows.Win32.Graphics.Direct2D.ID2D1DrawingStateBlock*)']/*" />
		[PreserveSig]
		void SaveDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);

		/// <inheritdoc cref="ID2D1RenderTarget.RestoreDrawingState(ID2D1DrawingStateBlock*)" path="/member[@name='ID2D1RenderTarget.RestoreDrawingState(Windows.Win32.Graphics.Direct2D.ID2D1DrawingStateBlock*)']/*" />
		[PreserveSig]
		void RestoreDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);

		/// <inheritdoc cref="ID2D1RenderTarget.PushAxisAlignedClip(D2D_RECT_F*, D2D1_ANTIALIAS_MODE)" path="/member[@name='ID2D1RenderTarget.PushAxisAlignedClip(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*,Windows.Win32.Graphics.Direct2D.D2D1_ANTIALIAS_MODE)']/*" />
		[PreserveSig]
		void PushAxisAlignedClip(D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode);

		/// <inheritdoc cref="ID2D1RenderTarget.PopAxisAlignedClip" path="/member[@name='ID2D1RenderTarget.PopAxisAlignedClip']/*" />
		[PreserveSig]
		void PopAxisAlignedClip();

		/// <inheritdoc cref="ID2D1RenderTarget.Clear(D2D1_COLOR_F*)" path="/member[@name='ID2D1RenderTarget.Clear(Windows.Win32.Graphics.Direct2D.Common.D2D1_COLOR_F*)']/*" />
		[PreserveSig]
		void Clear([Optional] D2D1_COLOR_F* clearColor);

		/// <inheritdoc cref="ID2D1RenderTarget.BeginDraw" path="/member[@name='ID2D1RenderTarget.BeginDraw']/*" />
		[PreserveSig]
		void BeginDraw();

		/// <inheritdoc cref="ID2D1RenderTarget.EndDraw(ulong*, ulong*)" path="/member[@name='ID2D1RenderTarget.EndDraw(System.UInt64*,System.UInt64*)']/*" />
		[PreserveSig]
		HRESULT EndDraw([Optional] ulong* tag1, [Optional] ulong* tag2);

		/// <inheritdoc cref="ID2D1RenderTarget.GetPixelFormat" path="/member[@name='ID2D1RenderTarget.GetPixelFormat']/*" />
		[PreserveSig]
		D2D1_PIXEL_FORMAT GetPixelFormat();

		/// <inheritdoc cref="ID2D1RenderTarget.SetDpi(float, float)" path="/member[@name='ID2D1RenderTarget.SetDpi(System.Single,System.Single)']/*" />
		[PreserveSig]
		void SetDpi(float dpiX, float dpiY);

		/// <inheritdoc cref="ID2D1RenderTarget.GetDpi(float*, float*)" path="/member[@name='ID2D1RenderTarget.GetDpi(System.Single*,System.Single*)']/*" />
		[PreserveSig]
		void GetDpi(float* dpiX, float* dpiY);

		/// <inheritdoc cref="ID2D1RenderTarget.GetSize" path="/member[@name='ID2D1RenderTarget.GetSize']/*" />
		[PreserveSig]
		D2D_SIZE_F GetSize();

		/// <inheritdoc cref="ID2D1RenderTarget.GetPixelSize" path="/member[@name='ID2D1RenderTarget.GetPixelSize']/*" />
		[PreserveSig]
		D2D_SIZE_U GetPixelSize();

		/// <inheritdoc cref="ID2D1RenderTarget.GetMaximumBitmapSize" path="/member[@name='ID2D1RenderTarget.GetMaximumBitmapSize']/*" />
		[PreserveSig]
		uint GetMaximumBitmapSize();

		/// <inheritdoc cref="ID2D1RenderTarget.IsSupported(D2D1_RENDER_TARGET_PROPERTIES*)" path="/member[@name='ID2D1RenderTarget.IsSupported(Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES*)']/*" />
		[PreserveSig]
		BOOL IsSupported(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties);

		/// <inheritdoc cref="ID2D1DeviceContext.CreateBitmap(D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES1*, ID2D1Bitmap1**)" path="/member[@name='ID2D1DeviceContext.CreateBitmap(Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U,System.Void*,System.UInt32,Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES1*,Windows.Win32.Graphics.Direct2D.ID2D1Bitmap1**)']/*" />
		[PreserveSig]
		HRESULT CreateBitmap(D2D_SIZE_U size, [Optional] void* sourceData, uint pitch, D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap);

		/// <inheritdoc cref="ID2D1DeviceContext.CreateBitmapFromWicBitmap(IWICBitmapSource*, D2D1_BITMAP_PROPERTIES1*, ID2D1Bitmap1**)" path="/member[@name='ID2D1DeviceContext.CreateBitmapFromWicBitmap(Windows.Win32.Graphics.Imaging.IWICBitmapSource*,Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES1*,Windows.Win32.Graphics.Direct2D.ID2D1Bitmap1**)']/*" />
		[PreserveSig]
		HRESULT CreateBitmapFromWicBitmap(IWICBitmapSource* wicBitmapSource, [Optional] D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap);

		/// <inheritdoc cref="ID2D1DeviceContext.CreateColorContext(D2D1_COLOR_SPACE, byte*, uint, ID2D1ColorContext**)" path="/member[@name='ID2D1DeviceContext.CreateColorContext(Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE,System.Byte*,System.UInt32,Windows.Win32.Graphics.Direct2D.ID2D1ColorContext**)']/*" />
		[PreserveSig]
		HRESULT CreateColorContext(D2D1_COLOR_SPACE space, [Optional] byte* profile, uint profileSize, ID2D1ColorContext** colorContext);

		/// <inheritdoc cref="ID2D1DeviceContext.CreateColorContextFromFilename(PCWSTR, ID2D1ColorContext**)" path="/member[@name='ID2D1DeviceContext.CreateColorContextFromFilename(Windows.Win32.Foundation.PCWSTR,Windows.Win32.Graphics.Direct2D.ID2D1ColorContext**)']/*" />
		[PreserveSig]
		HRESULT CreateColorContextFromFilename(PCWSTR filename, ID2D1ColorContext** colorContext);

		/// <inheritdoc cref="ID2D1DeviceContext.CreateColorContextFromWicColorContext(IWICColorContext*, ID2D1ColorContext**)" path="/member[@name='ID2D1DeviceContext.CreateColorContextFromWicColorContext(Windows.Win32.Graphics.Imaging.IWICColorContext*,Windows.Win32.Graphics.Direct2D.ID2D1ColorContext**)']/*" />
		[PreserveSig]
		HRESULT CreateColorContextFromWicColorContext(IWICColorContext* wicColorContext, ID2D1ColorContext** colorContext);

		/// <inheritdoc cref="ID2D1DeviceContext.CreateBitmapFromDxgiSurface(IDXGISurface*, D2D1_BITMAP_PROPERTIES1*, ID2D1Bitmap1**)" path="/member[@name='ID2D1DeviceContext.CreateBitmapFromDxgiSurface(Windows.Win32.Graphics.Dxgi.IDXGISurface*,Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES1*,Windows.Win32.Graphics.Direct2D.ID2D1Bitmap1**)']/*" />
		[PreserveSig]
		HRESULT CreateBitmapFromDxgiSurface(IDXGISurface* surface, [Optional] D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap);

		/// <inheritdoc cref="ID2D1DeviceContext.CreateEffect(Guid*, ID2D1Effect**)" path="/member[@name='ID2D1DeviceContext.CreateEffect(System.Guid*,Windows.Win32.Graphics.Direct2D.ID2D1Effect**)']/*" />
		[PreserveSig]
		HRESULT CreateEffect(Guid* effectId, ID2D1Effect** effect);

		/// <inheritdoc cref="ID2D1DeviceContext.CreateGradientStopCollection(D2D1_GRADIENT_STOP*, uint, D2D1_COLOR_SPACE, D2D1_COLOR_SPACE, D2D1_BUFFER_PRECISION, D2D1_EXTEND_MODE, D2D1_COLOR_INTERPOLATION_MODE, ID2D1GradientStopCollection1**)" path="/member[@name='ID2D1DeviceContext.CreateGradientStopCollection(Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP*,System.UInt32,Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE,Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE,Windows.Win32.Graphics.Direct2D.D2D1_BUFFER_PRECISION,Windows.Win32.Graphics.Direct2D.D2D1_EXTEND_MODE,Windows.Win32.Graphics.Direct2D.D2D1_COLOR_INTERPOLATION_MODE,Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection1**)']/*" />
		[PreserveSig]
		HRESULT CreateGradientStopCollection(D2D1_GRADIENT_STOP* straightAlphaGradientStops, uint straightAlphaGradientStopsCount, D2D1_COLOR_SPACE preInterpolationSpace, D2D1_COLOR_SPACE postInterpolationSpace, D2D1_BUFFER_PRECISION bufferPrecision, D2D1_EXTEND_MODE extendMode, D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, ID2D1GradientStopCollection1** gradientStopCollection1);

		/// <inheritdoc cref="ID2D1DeviceContext.CreateImageBrush(ID2D1Image*, D2D1_IMAGE_BRUSH_PROPERTIES*, D2D1_BRUSH_PROPERTIES*, ID2D1ImageBrush**)" path="/member[@name='ID2D1DeviceContext.CreateImageBrush(Windows.Win32.Graphics.Direct2D.ID2D1Image*,Windows.Win32.Graphics.Direct2D.D2D1_IMAGE_BRUSH_PROPERTIES*,Windows.Win32.Graphics.Direct2D.D2D1_BRUSH_PROPERTIES*,Windows.Win32.Graphics.Direct2D.ID2D1ImageBrush**)']/*" />
		[PreserveSig]
		HRESULT CreateImageBrush([Optional] ID2D1Image* image, D2D1_IMAGE_BRUSH_PROPERTIES* imageBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1ImageBrush** imageBrush);

		/// <inheritdoc cref="ID2D1DeviceContext.CreateBitmapBrush(ID2D1Bitmap*, D2D1_BITMAP_BRUSH_PROPERTIES1*, D2D1_BRUSH_PROPERTIES*, ID2D1BitmapBrush1**)" path="/member[@name='ID2D1DeviceContext.CreateBitmapBrush(Windows.Win32.Graphics.Direct2D.ID2D1Bitmap*,Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_BRUSH_PROPERTIES1*,Windows.Win32.Graphics.Direct2D.D2D1_BRUSH_PROPERTIES*,Windows.Win32.Graphics.Direct2D.ID2D1BitmapBrush1**)']/*" />
		[PreserveSig]
		HRESULT CreateBitmapBrush([Optional] ID2D1Bitmap* bitmap, [Optional] D2D1_BITMAP_BRUSH_PROPERTIES1* bitmapBrushProperties, [Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush1** bitmapBrush);

		/// <inheritdoc cref="ID2D1DeviceContext.CreateCommandList(ID2D1CommandList**)" path="/member[@name='ID2D1DeviceContext.CreateCommandList(Windows.Win32.Graphics.Direct2D.ID2D1CommandList**)']/*" />
		[PreserveSig]
		HRESULT CreateCommandList(ID2D1CommandList** commandList);

		/// <inheritdoc cref="ID2D1DeviceContext.IsDxgiFormatSupported(DXGI_FORMAT)" path="/member[@name='ID2D1DeviceContext.IsDxgiFormatSupported(Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT)']/*" />
		[PreserveSig]
		BOOL IsDxgiFormatSupported(DXGI_FORMAT format);

		/// <inheritdoc cref="ID2D1DeviceContext.IsBufferPrecisionSupported(D2D1_BUFFER_PRECISION)" path="/member[@name='ID2D1DeviceContext.IsBufferPrecisionSupported(Windows.Win32.Graphics.Direct2D.D2D1_BUFFER_PRECISION)']/*" />
		[PreserveSig]
		BOOL IsBufferPrecisionSupported(D2D1_BUFFER_PRECISION bufferPrecision);

		/// <inheritdoc cref="ID2D1DeviceContext.GetImageLocalBounds(ID2D1Image*, D2D_RECT_F*)" path="/member[@name='ID2D1DeviceContext.GetImageLocalBounds(Windows.Win32.Graphics.Direct2D.ID2D1Image*,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*)']/*" />
		[PreserveSig]
		HRESULT GetImageLocalBounds(ID2D1Image* image, D2D_RECT_F* localBounds);

		/// <inheritdoc cref="ID2D1DeviceContext.GetImageWorldBounds(ID2D1Image*, D2D_RECT_F*)" path="/member[@name='ID2D1DeviceContext.GetImageWorldBounds(Windows.Win32.Graphics.Direct2D.ID2D1Image*,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*)']/*" />
		[PreserveSig]
		HRESULT GetImageWorldBounds(ID2D1Image* image, D2D_RECT_F* worldBounds);

		/// <inheritdoc cref="ID2D1DeviceContext.GetGlyphRunWorldBounds(D2D_POINT_2F, DWRITE_GLYPH_RUN*, DWRITE_MEASURING_MODE, D2D_RECT_F*)" path="/member[@name='ID2D1DeviceContext.GetGlyphRunWorldBounds(Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F,Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN*,Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*)']/*" />
		[PreserveSig]
		HRESULT GetGlyphRunWorldBounds(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, DWRITE_MEASURING_MODE measuringMode, D2D_RECT_F* bounds);

		/// <inheritdoc cref="ID2D1DeviceContext.GetDevice(ID2D1Device**)" path="/member[@name='ID2D1DeviceContext.GetDevice(Windows.Win32.Graphics.Direct2D.ID2D1Device**)']/*" />
		[PreserveSig]
		void GetDevice(ID2D1Device** device);

		/// <inheritdoc cref="ID2D1DeviceContext.SetTarget(ID2D1Image*)" path="/member[@name='ID2D1DeviceContext.SetTarget(Windows.Win32.Graphics.Direct2D.ID2D1Image*)']/*" />
		[PreserveSig]
		void SetTarget([Optional] ID2D1Image* image);

		/// <inheritdoc cref="ID2D1DeviceContext.GetTarget(ID2D1Image**)" path="/member[@name='ID2D1DeviceContext.GetTarget(Windows.Win32.Graphics.Direct2D.ID2D1Image**)']/*" />
		[PreserveSig]
		void GetTarget(ID2D1Image** image);

		/// <inheritdoc cref="ID2D1DeviceContext.SetRenderingControls(D2D1_RENDERING_CONTROLS*)" path="/member[@name='ID2D1DeviceContext.SetRenderingControls(Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS*)']/*" />
		[PreserveSig]
		void SetRenderingControls(D2D1_RENDERING_CONTROLS* renderingControls);

		/// <inheritdoc cref="ID2D1DeviceContext.GetRenderingControls(D2D1_RENDERING_CONTROLS*)" path="/member[@name='ID2D1DeviceContext.GetRenderingControls(Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS*)']/*" />
		[PreserveSig]
		void GetRenderingControls(D2D1_RENDERING_CONTROLS* renderingControls);

		/// <inheritdoc cref="ID2D1DeviceContext.SetPrimitiveBlend(D2D1_PRIMITIVE_BLEND)" path="/member[@name='ID2D1DeviceContext.SetPrimitiveBlend(Windows.Win32.Graphics.Direct2D.D2D1_PRIMITIVE_BLEND)']/*" />
		[PreserveSig]
		void SetPrimitiveBlend(D2D1_PRIMITIVE_BLEND primitiveBlend);

		/// <inheritdoc cref="ID2D1DeviceContext.GetPrimitiveBlend" path="/member[@name='ID2D1DeviceContext.GetPrimitiveBlend']/*" />
		[PreserveSig]
		D2D1_PRIMITIVE_BLEND GetPrimitiveBlend();

		/// <inheritdoc cref="ID2D1DeviceContext.SetUnitMode(D2D1_UNIT_MODE)" path="/member[@name='ID2D1DeviceContext.SetUnitMode(Windows.Win32.Graphics.Direct2D.D2D1_UNIT_MODE)']/*" />
		[PreserveSig]
		void SetUnitMode(D2D1_UNIT_MODE unitMode);

		/// <inheritdoc cref="ID2D1DeviceContext.GetUnitMode" path="/member[@name='ID2D1DeviceContext.GetUnitMode']/*" />
		[PreserveSig]
		D2D1_UNIT_MODE GetUnitMode();

		/// <inheritdoc cref="ID2D1DeviceContext.DrawGlyphRun(D2D_POINT_2F, DWRITE_GLYPH_RUN*, DWRITE_GLYPH_RUN_DESCRIPTION*, ID2D1Brush*, DWRITE_MEASURING_MODE)" path="/member[@name='ID2D1DeviceContext.DrawGlyphRun(Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F,Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN*,Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN_DESCRIPTION*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*,Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE)']/*" />
		[PreserveSig]
		void DrawGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, [Optional] DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescription, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode);

		/// <inheritdoc cref="ID2D1DeviceContext.DrawImage(ID2D1Image*, D2D_POINT_2F*, D2D_RECT_F*, D2D1_INTERPOLATION_MODE, D2D1_COMPOSITE_MODE)" path="/member[@name='ID2D1DeviceContext.DrawImage(Windows.Win32.Graphics.Direct2D.ID2D1Image*,Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*,Windows.Win32.Graphics.Direct2D.D2D1_INTERPOLATION_MODE,Windows.Win32.Graphics.Direct2D.Common.D2D1_COMPOSITE_MODE)']/*" />
		[PreserveSig]
		void DrawImage(ID2D1Image* image, [Optional] D2D_POINT_2F* targetOffset, [Optional] D2D_RECT_F* imageRectangle, D2D1_INTERPOLATION_MODE interpolationMode, D2D1_COMPOSITE_MODE compositeMode);

		/// <inheritdoc cref="ID2D1DeviceContext.DrawGdiMetafile(ID2D1GdiMetafile*, D2D_POINT_2F*)" path="/member[@name='ID2D1DeviceContext.DrawGdiMetafile(Windows.Win32.Graphics.Direct2D.ID2D1GdiMetafile*,Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*)']/*" />
		[PreserveSig]
		void DrawGdiMetafile(ID2D1GdiMetafile* gdiMetafile, [Optional] D2D_POINT_2F* targetOffset);

		/// <inheritdoc cref="ID2D1DeviceContext.DrawBitmap(ID2D1Bitmap*, D2D_RECT_F*, float, D2D1_INTERPOLATION_MODE, D2D_RECT_F*, D2D_MATRIX_4X4_F*)" path="/member[@name='ID2D1DeviceContext.DrawBitmap(Windows.Win32.Graphics.Direct2D.ID2D1Bitmap*,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*,System.Single,Windows.Win32.Graphics.Direct2D.D2D1_INTERPOLATION_MODE,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*,Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_4X4_F*)']/*" />
		[PreserveSig]
		void DrawBitmap(ID2D1Bitmap* bitmap, [Optional] D2D_RECT_F* destinationRectangle, float opacity, D2D1_INTERPOLATION_MODE interpolationMode, [Optional] D2D_RECT_F* sourceRectangle, [Optional] D2D_MATRIX_4X4_F* perspectiveTransform);

		/// <inheritdoc cref="ID2D1DeviceContext.PushLayer(D2D1_LAYER_PARAMETERS1*, ID2D1Layer*)" path="/member[@name='ID2D1DeviceContext.PushLayer(Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS1*,Windows.Win32.Graphics.Direct2D.ID2D1Layer*)']/*" />
		[PreserveSig]
		void PushLayer(D2D1_LAYER_PARAMETERS1* layerParameters, [Optional] ID2D1Layer* layer);

		/// <inheritdoc cref="ID2D1DeviceContext.InvalidateEffectInputRectangle(ID2D1Effect*, uint, D2D_RECT_F*)" path="/member[@name='ID2D1DeviceContext.InvalidateEffectInputRectangle(Windows.Win32.Graphics.Direct2D.ID2D1Effect*,System.UInt32,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*)']/*" />
		[PreserveSig]
		HRESULT InvalidateEffectInputRectangle(ID2D1Effect* effect, uint input, D2D_RECT_F* inputRectangle);

		/// <inheritdoc cref="ID2D1DeviceContext.GetEffectInvalidRectangleCount(ID2D1Effect*, uint*)" path="/member[@name='ID2D1DeviceContext.GetEffectInvalidRectangleCount(Windows.Win32.Graphics.Direct2D.ID2D1Effect*,System.UInt32*)']/*" />
		[PreserveSig]
		HRESULT GetEffectInvalidRectangleCount(ID2D1Effect* effect, uint* rectangleCount);

		/// <inheritdoc cref="ID2D1DeviceContext.GetEffectInvalidRectangles(ID2D1Effect*, D2D_RECT_F*, uint)" path="/member[@name='ID2D1DeviceContext.GetEffectInvalidRectangles(Windows.Win32.Graphics.Direct2D.ID2D1Effect*,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*,System.UInt32)']/*" />
		[PreserveSig]
		HRESULT GetEffectInvalidRectangles(ID2D1Effect* effect, D2D_RECT_F* rectangles, uint rectanglesCount);

		/// <inheritdoc cref="ID2D1DeviceContext.GetEffectRequiredInputRectangles(ID2D1Effect*, D2D_RECT_F*, D2D1_EFFECT_INPUT_DESCRIPTION*, D2D_RECT_F*, uint)" path="/member[@name='ID2D1DeviceContext.GetEffectRequiredInputRectangles(Windows.Win32.Graphics.Direct2D.ID2D1Effect*,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*,Windows.Win32.Graphics.Direct2D.D2D1_EFFECT_INPUT_DESCRIPTION*,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*,System.UInt32)']/*" />
		[PreserveSig]
		HRESULT GetEffectRequiredInputRectangles(ID2D1Effect* renderEffect, [Optional] D2D_RECT_F* renderImageRectangle, D2D1_EFFECT_INPUT_DESCRIPTION* inputDescriptions, D2D_RECT_F* requiredInputRects, uint inputCount);

		/// <inheritdoc cref="ID2D1DeviceContext.FillOpacityMask(ID2D1Bitmap*, ID2D1Brush*, D2D_RECT_F*, D2D_RECT_F*)" path="/member[@name='ID2D1DeviceContext.FillOpacityMask(Windows.Win32.Graphics.Direct2D.ID2D1Bitmap*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*)']/*" />
		[PreserveSig]
		void FillOpacityMask(ID2D1Bitmap* opacityMask, ID2D1Brush* brush, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle);

		/// <inheritdoc cref="ID2D1DeviceContext1.CreateFilledGeometryRealization(ID2D1Geometry*, float, ID2D1GeometryRealization**)" path="/member[@name='ID2D1DeviceContext1.CreateFilledGeometryRealization(Windows.Win32.Graphics.Direct2D.ID2D1Geometry*,System.Single,Windows.Win32.Graphics.Direct2D.ID2D1GeometryRealization**)']/*" />
		[PreserveSig]
		HRESULT CreateFilledGeometryRealization(ID2D1Geometry* geometry, float flatteningTolerance, ID2D1GeometryRealization** geometryRealization);

		/// <inheritdoc cref="ID2D1DeviceContext1.CreateStrokedGeometryRealization(ID2D1Geometry*, float, float, ID2D1StrokeStyle*, ID2D1GeometryRealization**)" path="/member[@name='ID2D1DeviceContext1.CreateStrokedGeometryRealization(Windows.Win32.Graphics.Direct2D.ID2D1Geometry*,System.Single,System.Single,Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*,Windows.Win32.Graphics.Direct2D.ID2D1GeometryRealization**)']/*" />
		[PreserveSig]
		HRESULT CreateStrokedGeometryRealization(ID2D1Geometry* geometry, float flatteningTolerance, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, ID2D1GeometryRealization** geometryRealization);

		/// <inheritdoc cref="ID2D1DeviceContext1.DrawGeometryRealization(ID2D1GeometryRealization*, ID2D1Brush*)" path="/member[@name='ID2D1DeviceContext1.DrawGeometryRealization(Windows.Win32.Graphics.Direct2D.ID2D1GeometryRealization*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*)']/*" />
		[PreserveSig]
		void DrawGeometryRealization(ID2D1GeometryRealization* geometryRealization, ID2D1Brush* brush);

		/// <inheritdoc cref="ID2D1DeviceContext2.CreateInk(D2D1_INK_POINT*, ID2D1Ink**)" path="/member[@name='ID2D1DeviceContext2.CreateInk(Windows.Win32.Graphics.Direct2D.D2D1_INK_POINT*,Windows.Win32.Graphics.Direct2D.ID2D1Ink**)']/*" />
		[PreserveSig]
		HRESULT CreateInk(D2D1_INK_POINT* startPoint, ID2D1Ink** ink);

		/// <inheritdoc cref="ID2D1DeviceContext2.CreateInkStyle(D2D1_INK_STYLE_PROPERTIES*, ID2D1InkStyle**)" path="/member[@name='ID2D1DeviceContext2.CreateInkStyle(Windows.Win32.Graphics.Direct2D.D2D1_INK_STYLE_PROPERTIES*,Windows.Win32.Graphics.Direct2D.ID2D1InkStyle**)']/*" />
		[PreserveSig]
		HRESULT CreateInkStyle([Optional] D2D1_INK_STYLE_PROPERTIES* inkStyleProperties, ID2D1InkStyle** inkStyle);

		/// <inheritdoc cref="ID2D1DeviceContext2.CreateGradientMesh(D2D1_GRADIENT_MESH_PATCH*, uint, ID2D1GradientMesh**)" path="/member[@name='ID2D1DeviceContext2.CreateGradientMesh(Windows.Win32.Graphics.Direct2D.D2D1_GRADIENT_MESH_PATCH*,System.UInt32,Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh**)']/*" />
		[PreserveSig]
		HRESULT CreateGradientMesh(D2D1_GRADIENT_MESH_PATCH* patches, uint patchesCount, ID2D1GradientMesh** gradientMesh);

		/// <inheritdoc cref="ID2D1DeviceContext2.CreateImageSourceFromWic(IWICBitmapSource*, D2D1_IMAGE_SOURCE_LOADING_OPTIONS, D2D1_ALPHA_MODE, ID2D1ImageSourceFromWic**)" path="/member[@name='ID2D1DeviceContext2.CreateImageSourceFromWic(Windows.Win32.Graphics.Imaging.IWICBitmapSource*,Windows.Win32.Graphics.Direct2D.D2D1_IMAGE_SOURCE_LOADING_OPTIONS,Windows.Win32.Graphics.Direct2D.Common.D2D1_ALPHA_MODE,Windows.Win32.Graphics.Direct2D.ID2D1ImageSourceFromWic**)']/*" />
		[PreserveSig]
		HRESULT CreateImageSourceFromWic(IWICBitmapSource* wicBitmapSource, D2D1_IMAGE_SOURCE_LOADING_OPTIONS loadingOptions, D2D1_ALPHA_MODE alphaMode, ID2D1ImageSourceFromWic** imageSource);

		/// <inheritdoc cref="ID2D1DeviceContext2.CreateLookupTable3D(D2D1_BUFFER_PRECISION, uint*, byte*, uint, uint*, ID2D1LookupTable3D**)" path="/member[@name='ID2D1DeviceContext2.CreateLookupTable3D(Windows.Win32.Graphics.Direct2D.D2D1_BUFFER_PRECISION,System.UInt32*,System.Byte*,System.UInt32,System.UInt32*,Windows.Win32.Graphics.Direct2D.ID2D1LookupTable3D**)']/*" />
		[PreserveSig]
		HRESULT CreateLookupTable3D(D2D1_BUFFER_PRECISION precision, uint* extents, byte* data, uint dataCount, uint* strides, ID2D1LookupTable3D** lookupTable);

		/// <inheritdoc cref="ID2D1DeviceContext2.CreateImageSourceFromDxgi(IDXGISurface**, uint, DXGI_COLOR_SPACE_TYPE, D2D1_IMAGE_SOURCE_FROM_DXGI_OPTIONS, ID2D1ImageSource**)" path="/member[@name='ID2D1DeviceContext2.CreateImageSourceFromDxgi(Windows.Win32.Graphics.Dxgi.IDXGISurface**,System.UInt32,Windows.Win32.Graphics.Dxgi.Common.DXGI_COLOR_SPACE_TYPE,Windows.Win32.Graphics.Direct2D.D2D1_IMAGE_SOURCE_FROM_DXGI_OPTIONS,Windows.Win32.Graphics.Direct2D.ID2D1ImageSource**)']/*" />
		[PreserveSig]
		HRESULT CreateImageSourceFromDxgi(IDXGISurface** surfaces, uint surfaceCount, DXGI_COLOR_SPACE_TYPE colorSpace, D2D1_IMAGE_SOURCE_FROM_DXGI_OPTIONS options, ID2D1ImageSource** imageSource);

		/// <inheritdoc cref="ID2D1DeviceContext2.GetGradientMeshWorldBounds(ID2D1GradientMesh*, D2D_RECT_F*)" path="/member[@name='ID2D1DeviceContext2.GetGradientMeshWorldBounds(Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh*,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*)']/*" />
		[PreserveSig]
		HRESULT GetGradientMeshWorldBounds(ID2D1GradientMesh* gradientMesh, D2D_RECT_F* pBounds);

		/// <inheritdoc cref="ID2D1DeviceContext2.DrawInk(ID2D1Ink*, ID2D1Brush*, ID2D1InkStyle*)" path="/member[@name='ID2D1DeviceContext2.DrawInk(Windows.Win32.Graphics.Direct2D.ID2D1Ink*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*,Windows.Win32.Graphics.Direct2D.ID2D1InkStyle*)']/*" />
		[PreserveSig]
		void DrawInk(ID2D1Ink* ink, ID2D1Brush* brush, [Optional] ID2D1InkStyle* inkStyle);

		/// <inheritdoc cref="ID2D1DeviceContext2.DrawGradientMesh(ID2D1GradientMesh*)" path="/member[@name='ID2D1DeviceContext2.DrawGradientMesh(Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh*)']/*" />
		[PreserveSig]
		void DrawGradientMesh(ID2D1GradientMesh* gradientMesh);

		/// <inheritdoc cref="ID2D1DeviceContext2.DrawGdiMetafile(ID2D1GdiMetafile*, D2D_RECT_F*, D2D_RECT_F*)" path="/member[@name='ID2D1DeviceContext2.DrawGdiMetafile(Windows.Win32.Graphics.Direct2D.ID2D1GdiMetafile*,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*)']/*" />
		[PreserveSig]
		void DrawGdiMetafile(ID2D1GdiMetafile* gdiMetafile, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle);

		/// <inheritdoc cref="ID2D1DeviceContext2.CreateTransformedImageSource(ID2D1ImageSource*, D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES*, ID2D1TransformedImageSource**)" path="/member[@name='ID2D1DeviceContext2.CreateTransformedImageSource(Windows.Win32.Graphics.Direct2D.ID2D1ImageSource*,Windows.Win32.Graphics.Direct2D.D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES*,Windows.Win32.Graphics.Direct2D.ID2D1TransformedImageSource**)']/*" />
		[PreserveSig]
		HRESULT CreateTransformedImageSource(ID2D1ImageSource* imageSource, D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES* properties, ID2D1TransformedImageSource** transformedImageSource);

		/// <inheritdoc cref="ID2D1DeviceContext3.CreateSpriteBatch(ID2D1SpriteBatch**)" path="/member[@name='ID2D1DeviceContext3.CreateSpriteBatch(Windows.Win32.Graphics.Direct2D.ID2D1SpriteBatch**)']/*" />
		[PreserveSig]
		HRESULT CreateSpriteBatch(ID2D1SpriteBatch** spriteBatch);

		/// <inheritdoc cref="ID2D1DeviceContext3.DrawSpriteBatch(ID2D1SpriteBatch*, uint, uint, ID2D1Bitmap*, D2D1_BITMAP_INTERPOLATION_MODE, D2D1_SPRITE_OPTIONS)" path="/member[@name='ID2D1DeviceContext3.DrawSpriteBatch(Windows.Win32.Graphics.Direct2D.ID2D1SpriteBatch*,System.UInt32,System.UInt32,Windows.Win32.Graphics.Direct2D.ID2D1Bitmap*,Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_INTERPOLATION_MODE,Windows.Win32.Graphics.Direct2D.D2D1_SPRITE_OPTIONS)']/*" />
		[PreserveSig]
		void DrawSpriteBatch(ID2D1SpriteBatch* spriteBatch, uint startIndex, uint spriteCount, ID2D1Bitmap* bitmap, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, D2D1_SPRITE_OPTIONS spriteOptions);

		/// <inheritdoc cref="ID2D1DeviceContext4.CreateSvgGlyphStyle(ID2D1SvgGlyphStyle**)" path="/member[@name='ID2D1DeviceContext4.CreateSvgGlyphStyle(Windows.Win32.Graphics.Direct2D.ID2D1SvgGlyphStyle**)']/*" />
		[PreserveSig]
		HRESULT CreateSvgGlyphStyle(ID2D1SvgGlyphStyle** svgGlyphStyle);

		/// <inheritdoc cref="ID2D1DeviceContext4.DrawText(PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, ID2D1SvgGlyphStyle*, uint, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE)" path="/member[@name='ID2D1DeviceContext4.DrawText(Windows.Win32.Foundation.PCWSTR,System.UInt32,Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat*,Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*,Windows.Win32.Graphics.Direct2D.ID2D1SvgGlyphStyle*,System.UInt32,Windows.Win32.Graphics.Direct2D.D2D1_DRAW_TEXT_OPTIONS,Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE)']/*" />
		[PreserveSig]
		void DrawText(PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, [Optional] ID2D1Brush* defaultFillBrush, [Optional] ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode);

		/// <inheritdoc cref="ID2D1DeviceContext4.DrawTextLayout(D2D_POINT_2F, IDWriteTextLayout*, ID2D1Brush*, ID2D1SvgGlyphStyle*, uint, D2D1_DRAW_TEXT_OPTIONS)" path="/member[@name='ID2D1DeviceContext4.DrawTextLayout(Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F,Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*,Windows.Win32.Graphics.Direct2D.ID2D1SvgGlyphStyle*,System.UInt32,Windows.Win32.Graphics.Direct2D.D2D1_DRAW_TEXT_OPTIONS)']/*" />
		[PreserveSig]
		void DrawTextLayout(D2D_POINT_2F origin, IDWriteTextLayout* textLayout, [Optional] ID2D1Brush* defaultFillBrush, [Optional] ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, D2D1_DRAW_TEXT_OPTIONS options);

		/// <inheritdoc cref="ID2D1DeviceContext4.DrawColorBitmapGlyphRun(DWRITE_GLYPH_IMAGE_FORMATS, D2D_POINT_2F, DWRITE_GLYPH_RUN*, DWRITE_MEASURING_MODE, D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION)" path="/member[@name='ID2D1DeviceContext4.DrawColorBitmapGlyphRun(Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_IMAGE_FORMATS,Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F,Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN*,Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE,Windows.Win32.Graphics.Direct2D.D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION)']/*" />
		[PreserveSig]
		void DrawColorBitmapGlyphRun(DWRITE_GLYPH_IMAGE_FORMATS glyphImageFormat, D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, DWRITE_MEASURING_MODE measuringMode, D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION bitmapSnapOption);

		/// <inheritdoc cref="ID2D1DeviceContext4.DrawSvgGlyphRun(D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, ID2D1SvgGlyphStyle*, uint, DWRITE_MEASURING_MODE)" path="/member[@name='ID2D1DeviceContext4.DrawSvgGlyphRun(Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F,Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*,Windows.Win32.Graphics.Direct2D.ID2D1SvgGlyphStyle*,System.UInt32,Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE)']/*" />
		[PreserveSig]
		void DrawSvgGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, [Optional] ID2D1Brush* defaultFillBrush, [Optional] ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, DWRITE_MEASURING_MODE measuringMode);

		/// <inheritdoc cref="ID2D1DeviceContext4.GetColorBitmapGlyphImage(DWRITE_GLYPH_IMAGE_FORMATS, D2D_POINT_2F, IDWriteFontFace*, float, ushort, BOOL, D2D_MATRIX_3X2_F*, float, float, D2D_MATRIX_3X2_F*, ID2D1Image**)" path="/member[@name='ID2D1DeviceContext4.GetColorBitmapGlyphImage(Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_IMAGE_FORMATS,Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F,Windows.Win32.Graphics.DirectWrite.IDWriteFontFace*,System.Single,System.UInt16,Windows.Win32.Foundation.BOOL,Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*,System.Single,System.Single,Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*,Windows.Win32.Graphics.Direct2D.ID2D1Image**)']/*" />
		[PreserveSig]
		HRESULT GetColorBitmapGlyphImage(DWRITE_GLYPH_IMAGE_FORMATS glyphImageFormat, D2D_POINT_2F glyphOrigin, IDWriteFontFace* fontFace, float fontEmSize, ushort glyphIndex, BOOL isSideways, [Optional] D2D_MATRIX_3X2_F* worldTransform, float dpiX, float dpiY, D2D_MATRIX_3X2_F* glyphTransform, ID2D1Image** glyphImage);

		/// <inheritdoc cref="ID2D1DeviceContext4.GetSvgGlyphImage(D2D_POINT_2F, IDWriteFontFace*, float, ushort, BOOL, D2D_MATRIX_3X2_F*, ID2D1Brush*, ID2D1SvgGlyphStyle*, uint, D2D_MATRIX_3X2_F*, ID2D1CommandList**)" path="/member[@name='ID2D1DeviceContext4.GetSvgGlyphImage(Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F,Windows.Win32.Graphics.DirectWrite.IDWriteFontFace*,System.Single,System.UInt16,Windows.Win32.Foundation.BOOL,Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*,Windows.Win32.Graphics.Direct2D.ID2D1Brush*,Windows.Win32.Graphics.Direct2D.ID2D1SvgGlyphStyle*,System.UInt32,Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*,Windows.Win32.Graphics.Direct2D.ID2D1CommandList**)']/*" />
		[PreserveSig]
		HRESULT GetSvgGlyphImage(D2D_POINT_2F glyphOrigin, IDWriteFontFace* fontFace, float fontEmSize, ushort glyphIndex, BOOL isSideways, [Optional] D2D_MATRIX_3X2_F* worldTransform, [Optional] ID2D1Brush* defaultFillBrush, [Optional] ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, D2D_MATRIX_3X2_F* glyphTransform, ID2D1CommandList** glyphImage);
	}
}
