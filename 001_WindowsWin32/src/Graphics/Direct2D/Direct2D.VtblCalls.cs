using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.Graphics.Gdi;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.System.Com;
using Guid = global::System.Guid;
using Unsafe = global::System.Runtime.CompilerServices.Unsafe;

namespace Windows.Win32.Graphics.Direct2D;

// The pointer forms of the methods: each calls its slot of the native method table, with the
// object itself as the first argument. The managed overloads (in, out, spans, strings) in the
// other files pin their arguments and forward to these.

internal unsafe partial struct ID2D1Bitmap
{
	/// <summary>Calls slot 0 (QueryInterfacePointer) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1Bitmap*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1Bitmap*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 7 (GetDpiPointer) of the native method table.</summary>
	internal unsafe void GetDpi(float* dpiX, float* dpiY) => ((delegate* unmanaged[Stdcall]<ID2D1Bitmap*, float*, float*, void>)lpVtbl[7])((ID2D1Bitmap*)Unsafe.AsPointer(ref this), dpiX, dpiY);
}

internal unsafe partial struct ID2D1BitmapBrush1
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapBrush1*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1BitmapBrush1*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 5 (SetTransform_6) of the native method table.</summary>
	internal unsafe void SetTransform(Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapBrush1*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, void>)lpVtbl[5])((ID2D1BitmapBrush1*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 7 (GetTransform_8) of the native method table.</summary>
	internal unsafe void GetTransform(Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapBrush1*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, void>)lpVtbl[7])((ID2D1BitmapBrush1*)Unsafe.AsPointer(ref this), transform);
}

internal unsafe partial struct ID2D1BitmapRenderTarget
{
	/// <summary>Calls slot 0 (QueryInterfacePtr) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1BitmapRenderTarget*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 4 (CreateBitmapPtr) of the native method table.</summary>
	internal unsafe HRESULT CreateBitmap(D2D_SIZE_U size, void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT>)lpVtbl[4])((ID2D1BitmapRenderTarget*)Unsafe.AsPointer(ref this), size, srcData, pitch, bitmapProperties, bitmap);

	/// <summary>Calls slot 9 (CreateGradientStopCollectionPtr) of the native method table.</summary>
	internal unsafe HRESULT CreateGradientStopCollection(D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_GRADIENT_STOP*, uint, D2D1_GAMMA, D2D1_EXTEND_MODE, ID2D1GradientStopCollection**, HRESULT>)lpVtbl[9])((ID2D1BitmapRenderTarget*)Unsafe.AsPointer(ref this), gradientStops, gradientStopsCount, colorInterpolationGamma, extendMode, gradientStopCollection);

	/// <summary>Calls slot 16 (DrawRectanglePtr) of the native method table.</summary>
	internal unsafe void DrawRectangle(D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_RECT_F*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[16])((ID2D1BitmapRenderTarget*)Unsafe.AsPointer(ref this), rect, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 17 (FillRectanglePtr) of the native method table.</summary>
	internal unsafe void FillRectangle(D2D_RECT_F* rect, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_RECT_F*, ID2D1Brush*, void>)lpVtbl[17])((ID2D1BitmapRenderTarget*)Unsafe.AsPointer(ref this), rect, brush);

	/// <summary>Calls slot 18 (DrawRoundedRectanglePtr) of the native method table.</summary>
	internal unsafe void DrawRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_ROUNDED_RECT*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[18])((ID2D1BitmapRenderTarget*)Unsafe.AsPointer(ref this), roundedRect, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 19 (FillRoundedRectanglePtr) of the native method table.</summary>
	internal unsafe void FillRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_ROUNDED_RECT*, ID2D1Brush*, void>)lpVtbl[19])((ID2D1BitmapRenderTarget*)Unsafe.AsPointer(ref this), roundedRect, brush);

	/// <summary>Calls slot 20 (DrawEllipsePtr) of the native method table.</summary>
	internal unsafe void DrawEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_ELLIPSE*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[20])((ID2D1BitmapRenderTarget*)Unsafe.AsPointer(ref this), ellipse, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 21 (FillEllipsePtr) of the native method table.</summary>
	internal unsafe void FillEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_ELLIPSE*, ID2D1Brush*, void>)lpVtbl[21])((ID2D1BitmapRenderTarget*)Unsafe.AsPointer(ref this), ellipse, brush);

	/// <summary>Calls slot 27 (DrawTextPtr) of the native method table.</summary>
	internal unsafe void DrawText(PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE, void>)lpVtbl[27])((ID2D1BitmapRenderTarget*)Unsafe.AsPointer(ref this), @string, stringLength, textFormat, layoutRect, defaultFillBrush, options, measuringMode);

	/// <summary>Calls slot 29 (DrawGlyphRunPtr) of the native method table.</summary>
	internal unsafe void DrawGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, DWRITE_MEASURING_MODE, void>)lpVtbl[29])((ID2D1BitmapRenderTarget*)Unsafe.AsPointer(ref this), baselineOrigin, glyphRun, foregroundBrush, measuringMode);

	/// <summary>Calls slot 30 (SetTransformPtr) of the native method table.</summary>
	internal unsafe void SetTransform(D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_MATRIX_3X2_F*, void>)lpVtbl[30])((ID2D1BitmapRenderTarget*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 31 (GetTransformPtr) of the native method table.</summary>
	internal unsafe void GetTransform(D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_MATRIX_3X2_F*, void>)lpVtbl[31])((ID2D1BitmapRenderTarget*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 40 (PushLayerPtr) of the native method table.</summary>
	internal unsafe void PushLayer(D2D1_LAYER_PARAMETERS* layerParameters, ID2D1Layer* layer) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_LAYER_PARAMETERS*, ID2D1Layer*, void>)lpVtbl[40])((ID2D1BitmapRenderTarget*)Unsafe.AsPointer(ref this), layerParameters, layer);

	/// <summary>Calls slot 45 (PushAxisAlignedClipPtr) of the native method table.</summary>
	internal unsafe void PushAxisAlignedClip(D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D_RECT_F*, D2D1_ANTIALIAS_MODE, void>)lpVtbl[45])((ID2D1BitmapRenderTarget*)Unsafe.AsPointer(ref this), clipRect, antialiasMode);

	/// <summary>Calls slot 52 (GetDpiPtr) of the native method table.</summary>
	internal unsafe void GetDpi(float* dpiX, float* dpiY) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, float*, float*, void>)lpVtbl[52])((ID2D1BitmapRenderTarget*)Unsafe.AsPointer(ref this), dpiX, dpiY);

	/// <summary>Calls slot 56 (IsSupportedPtr) of the native method table.</summary>
	internal unsafe BOOL IsSupported(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties) => ((delegate* unmanaged[Stdcall]<ID2D1BitmapRenderTarget*, D2D1_RENDER_TARGET_PROPERTIES*, BOOL>)lpVtbl[56])((ID2D1BitmapRenderTarget*)Unsafe.AsPointer(ref this), renderTargetProperties);
}

internal unsafe partial struct ID2D1Brush
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1Brush*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1Brush*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 5 (SetTransform_6) of the native method table.</summary>
	internal unsafe void SetTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1Brush*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, void>)lpVtbl[5])((ID2D1Brush*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 7 (GetTransform_8) of the native method table.</summary>
	internal unsafe void GetTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1Brush*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, void>)lpVtbl[7])((ID2D1Brush*)Unsafe.AsPointer(ref this), transform);
}

internal unsafe partial struct ID2D1ColorContext
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1ColorContext*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1ColorContext*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 6 (GetProfile_7) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetProfile(byte* profile, uint profileSize) => ((delegate* unmanaged[Stdcall]<ID2D1ColorContext*, byte*, uint, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[6])((ID2D1ColorContext*)Unsafe.AsPointer(ref this), profile, profileSize);
}

internal unsafe partial struct ID2D1ColorContext1
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1ColorContext1*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1ColorContext1*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 6 (GetProfile_7) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetProfile(byte* profile, uint profileSize) => ((delegate* unmanaged[Stdcall]<ID2D1ColorContext1*, byte*, uint, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[6])((ID2D1ColorContext1*)Unsafe.AsPointer(ref this), profile, profileSize);

	/// <summary>Calls slot 9 (GetSimpleColorProfile_10) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetSimpleColorProfile(global::Windows.Win32.Graphics.Direct2D.D2D1_SIMPLE_COLOR_PROFILE* simpleProfile) => ((delegate* unmanaged[Stdcall]<ID2D1ColorContext1*, global::Windows.Win32.Graphics.Direct2D.D2D1_SIMPLE_COLOR_PROFILE*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[9])((ID2D1ColorContext1*)Unsafe.AsPointer(ref this), simpleProfile);
}

internal unsafe partial struct ID2D1CommandList
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1CommandList*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1CommandList*)Unsafe.AsPointer(ref this), riid, ppvObject);
}

internal unsafe partial struct ID2D1CommandSink
{
	/// <summary>Calls slot 0 (QueryInterfaceSlot) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1CommandSink*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 9 (SetTransformSlot) of the native method table.</summary>
	internal unsafe HRESULT SetTransform(Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, HRESULT>)lpVtbl[9])((ID2D1CommandSink*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 16 (DrawRectangleSlot) of the native method table.</summary>
	internal unsafe HRESULT DrawRectangle(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, float strokeWidth, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*, float, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*, HRESULT>)lpVtbl[16])((ID2D1CommandSink*)Unsafe.AsPointer(ref this), rect, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 23 (FillRectangleSlot) of the native method table.</summary>
	internal unsafe HRESULT FillRectangle(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*, HRESULT>)lpVtbl[23])((ID2D1CommandSink*)Unsafe.AsPointer(ref this), rect, brush);

	/// <summary>Calls slot 24 (PushAxisAlignedClipSlot) of the native method table.</summary>
	internal unsafe HRESULT PushAxisAlignedClip(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode) => ((delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, D2D1_ANTIALIAS_MODE, HRESULT>)lpVtbl[24])((ID2D1CommandSink*)Unsafe.AsPointer(ref this), clipRect, antialiasMode);

	/// <summary>Calls slot 25 (PushLayerSlot) of the native method table.</summary>
	internal unsafe HRESULT PushLayer(D2D1_LAYER_PARAMETERS1* layerParameters1, Windows.Win32.Graphics.Direct2D.ID2D1Layer* layer) => ((delegate* unmanaged[Stdcall]<ID2D1CommandSink*, D2D1_LAYER_PARAMETERS1*, Windows.Win32.Graphics.Direct2D.ID2D1Layer*, HRESULT>)lpVtbl[25])((ID2D1CommandSink*)Unsafe.AsPointer(ref this), layerParameters1, layer);
}

internal unsafe partial struct ID2D1DCRenderTarget
{
	/// <summary>Calls slot 0 (QueryInterfaceSlot) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 57 (BindDCSlot) of the native method table.</summary>
	internal unsafe HRESULT BindDC(HDC hDC, RECT* pSubRect) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, HDC, RECT*, HRESULT>)lpVtbl[57])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), hDC, pSubRect);

	/// <summary>Calls slot 4 (CreateBitmapSlot) of the native method table.</summary>
	internal unsafe HRESULT CreateBitmap(D2D_SIZE_U size, void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT>)lpVtbl[4])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), size, srcData, pitch, bitmapProperties, bitmap);

	/// <summary>Calls slot 9 (CreateGradientStopCollectionSlot) of the native method table.</summary>
	internal unsafe HRESULT CreateGradientStopCollection(D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_GRADIENT_STOP*, uint, D2D1_GAMMA, D2D1_EXTEND_MODE, ID2D1GradientStopCollection**, HRESULT>)lpVtbl[9])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), gradientStops, gradientStopsCount, colorInterpolationGamma, extendMode, gradientStopCollection);

	/// <summary>Calls slot 16 (DrawRectangleSlot) of the native method table.</summary>
	internal unsafe void DrawRectangle(D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_RECT_F*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[16])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), rect, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 17 (FillRectangleSlot) of the native method table.</summary>
	internal unsafe void FillRectangle(D2D_RECT_F* rect, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_RECT_F*, ID2D1Brush*, void>)lpVtbl[17])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), rect, brush);

	/// <summary>Calls slot 18 (DrawRoundedRectangleSlot) of the native method table.</summary>
	internal unsafe void DrawRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_ROUNDED_RECT*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[18])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), roundedRect, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 19 (FillRoundedRectangleSlot) of the native method table.</summary>
	internal unsafe void FillRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_ROUNDED_RECT*, ID2D1Brush*, void>)lpVtbl[19])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), roundedRect, brush);

	/// <summary>Calls slot 20 (DrawEllipseSlot) of the native method table.</summary>
	internal unsafe void DrawEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_ELLIPSE*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[20])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), ellipse, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 21 (FillEllipseSlot) of the native method table.</summary>
	internal unsafe void FillEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_ELLIPSE*, ID2D1Brush*, void>)lpVtbl[21])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), ellipse, brush);

	/// <summary>Calls slot 27 (DrawTextSlot) of the native method table.</summary>
	internal unsafe void DrawText(PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE, void>)lpVtbl[27])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), @string, stringLength, textFormat, layoutRect, defaultFillBrush, options, measuringMode);

	/// <summary>Calls slot 29 (DrawGlyphRunSlot) of the native method table.</summary>
	internal unsafe void DrawGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, DWRITE_MEASURING_MODE, void>)lpVtbl[29])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), baselineOrigin, glyphRun, foregroundBrush, measuringMode);

	/// <summary>Calls slot 30 (SetTransformSlot) of the native method table.</summary>
	internal unsafe void SetTransform(D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_MATRIX_3X2_F*, void>)lpVtbl[30])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 31 (GetTransformSlot) of the native method table.</summary>
	internal unsafe void GetTransform(D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_MATRIX_3X2_F*, void>)lpVtbl[31])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 40 (PushLayerSlot) of the native method table.</summary>
	internal unsafe void PushLayer(D2D1_LAYER_PARAMETERS* layerParameters, ID2D1Layer* layer) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_LAYER_PARAMETERS*, ID2D1Layer*, void>)lpVtbl[40])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), layerParameters, layer);

	/// <summary>Calls slot 45 (PushAxisAlignedClipSlot) of the native method table.</summary>
	internal unsafe void PushAxisAlignedClip(D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D_RECT_F*, D2D1_ANTIALIAS_MODE, void>)lpVtbl[45])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), clipRect, antialiasMode);

	/// <summary>Calls slot 52 (GetDpiSlot) of the native method table.</summary>
	internal unsafe void GetDpi(float* dpiX, float* dpiY) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, float*, float*, void>)lpVtbl[52])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), dpiX, dpiY);

	/// <summary>Calls slot 56 (IsSupportedSlot) of the native method table.</summary>
	internal unsafe BOOL IsSupported(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties) => ((delegate* unmanaged[Stdcall]<ID2D1DCRenderTarget*, D2D1_RENDER_TARGET_PROPERTIES*, BOOL>)lpVtbl[56])((ID2D1DCRenderTarget*)Unsafe.AsPointer(ref this), renderTargetProperties);
}

internal unsafe partial struct ID2D1Device
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1Device*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1Device*)Unsafe.AsPointer(ref this), riid, ppvObject);
}

internal unsafe partial struct ID2D1DeviceContext
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 4 (CreateBitmap_5) of the native method table.</summary>
	internal unsafe HRESULT CreateBitmap(D2D_SIZE_U size, void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT>)lpVtbl[4])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), size, srcData, pitch, bitmapProperties, bitmap);

	/// <summary>Calls slot 57 (CreateBitmap_58) of the native method table.</summary>
	internal unsafe HRESULT CreateBitmap(D2D_SIZE_U size, void* sourceData, uint pitch, D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES1*, ID2D1Bitmap1**, HRESULT>)lpVtbl[57])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), size, sourceData, pitch, bitmapProperties, bitmap);

	/// <summary>Calls slot 9 (CreateGradientStopCollection_10) of the native method table.</summary>
	internal unsafe HRESULT CreateGradientStopCollection(D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_GRADIENT_STOP*, uint, D2D1_GAMMA, D2D1_EXTEND_MODE, ID2D1GradientStopCollection**, HRESULT>)lpVtbl[9])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), gradientStops, gradientStopsCount, colorInterpolationGamma, extendMode, gradientStopCollection);

	/// <summary>Calls slot 64 (CreateGradientStopCollection_65) of the native method table.</summary>
	internal unsafe HRESULT CreateGradientStopCollection(D2D1_GRADIENT_STOP* straightAlphaGradientStops, uint straightAlphaGradientStopsCount, D2D1_COLOR_SPACE preInterpolationSpace, D2D1_COLOR_SPACE postInterpolationSpace, D2D1_BUFFER_PRECISION bufferPrecision, D2D1_EXTEND_MODE extendMode, D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, ID2D1GradientStopCollection1** gradientStopCollection1) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_GRADIENT_STOP*, uint, D2D1_COLOR_SPACE, D2D1_COLOR_SPACE, D2D1_BUFFER_PRECISION, D2D1_EXTEND_MODE, D2D1_COLOR_INTERPOLATION_MODE, ID2D1GradientStopCollection1**, HRESULT>)lpVtbl[64])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), straightAlphaGradientStops, straightAlphaGradientStopsCount, preInterpolationSpace, postInterpolationSpace, bufferPrecision, extendMode, colorInterpolationMode, gradientStopCollection1);

	/// <summary>Calls slot 16 (DrawRectangle_17) of the native method table.</summary>
	internal unsafe void DrawRectangle(D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_RECT_F*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[16])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), rect, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 17 (FillRectangle_18) of the native method table.</summary>
	internal unsafe void FillRectangle(D2D_RECT_F* rect, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_RECT_F*, ID2D1Brush*, void>)lpVtbl[17])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), rect, brush);

	/// <summary>Calls slot 18 (DrawRoundedRectangle_19) of the native method table.</summary>
	internal unsafe void DrawRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_ROUNDED_RECT*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[18])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), roundedRect, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 19 (FillRoundedRectangle_20) of the native method table.</summary>
	internal unsafe void FillRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_ROUNDED_RECT*, ID2D1Brush*, void>)lpVtbl[19])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), roundedRect, brush);

	/// <summary>Calls slot 20 (DrawEllipse_21) of the native method table.</summary>
	internal unsafe void DrawEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_ELLIPSE*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[20])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), ellipse, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 21 (FillEllipse_22) of the native method table.</summary>
	internal unsafe void FillEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_ELLIPSE*, ID2D1Brush*, void>)lpVtbl[21])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), ellipse, brush);

	/// <summary>Calls slot 27 (DrawText_28) of the native method table.</summary>
	internal unsafe void DrawText(PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE, void>)lpVtbl[27])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), @string, stringLength, textFormat, layoutRect, defaultFillBrush, options, measuringMode);

	/// <summary>Calls slot 29 (DrawGlyphRun_30) of the native method table.</summary>
	internal unsafe void DrawGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, DWRITE_MEASURING_MODE, void>)lpVtbl[29])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), baselineOrigin, glyphRun, foregroundBrush, measuringMode);

	/// <summary>Calls slot 82 (DrawGlyphRun_83) of the native method table.</summary>
	internal unsafe void DrawGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescription, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, DWRITE_GLYPH_RUN_DESCRIPTION*, ID2D1Brush*, DWRITE_MEASURING_MODE, void>)lpVtbl[82])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), baselineOrigin, glyphRun, glyphRunDescription, foregroundBrush, measuringMode);

	/// <summary>Calls slot 30 (SetTransform_31) of the native method table.</summary>
	internal unsafe void SetTransform(D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_MATRIX_3X2_F*, void>)lpVtbl[30])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 31 (GetTransform_32) of the native method table.</summary>
	internal unsafe void GetTransform(D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_MATRIX_3X2_F*, void>)lpVtbl[31])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 40 (PushLayer_41) of the native method table.</summary>
	internal unsafe void PushLayer(D2D1_LAYER_PARAMETERS* layerParameters, ID2D1Layer* layer) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_LAYER_PARAMETERS*, ID2D1Layer*, void>)lpVtbl[40])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), layerParameters, layer);

	/// <summary>Calls slot 86 (PushLayer_87) of the native method table.</summary>
	internal unsafe void PushLayer(D2D1_LAYER_PARAMETERS1* layerParameters, ID2D1Layer* layer) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_LAYER_PARAMETERS1*, ID2D1Layer*, void>)lpVtbl[86])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), layerParameters, layer);

	/// <summary>Calls slot 45 (PushAxisAlignedClip_46) of the native method table.</summary>
	internal unsafe void PushAxisAlignedClip(D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_RECT_F*, D2D1_ANTIALIAS_MODE, void>)lpVtbl[45])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), clipRect, antialiasMode);

	/// <summary>Calls slot 52 (GetDpi_53) of the native method table.</summary>
	internal unsafe void GetDpi(float* dpiX, float* dpiY) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, float*, float*, void>)lpVtbl[52])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), dpiX, dpiY);

	/// <summary>Calls slot 56 (IsSupported_57) of the native method table.</summary>
	internal unsafe BOOL IsSupported(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_RENDER_TARGET_PROPERTIES*, BOOL>)lpVtbl[56])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), renderTargetProperties);

	/// <summary>Calls slot 59 (CreateColorContext_60) of the native method table.</summary>
	internal unsafe HRESULT CreateColorContext(D2D1_COLOR_SPACE space, byte* profile, uint profileSize, ID2D1ColorContext** colorContext) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_COLOR_SPACE, byte*, uint, ID2D1ColorContext**, HRESULT>)lpVtbl[59])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), space, profile, profileSize, colorContext);

	/// <summary>Calls slot 60 (CreateColorContextFromFilename_61) of the native method table.</summary>
	internal unsafe HRESULT CreateColorContextFromFilename(PCWSTR filename, ID2D1ColorContext** colorContext) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, PCWSTR, ID2D1ColorContext**, HRESULT>)lpVtbl[60])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), filename, colorContext);

	/// <summary>Calls slot 63 (CreateEffect_64) of the native method table.</summary>
	internal unsafe HRESULT CreateEffect(Guid* effectId, ID2D1Effect** effect) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, Guid*, ID2D1Effect**, HRESULT>)lpVtbl[63])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), effectId, effect);

	/// <summary>Calls slot 70 (GetImageLocalBounds_71) of the native method table.</summary>
	internal unsafe HRESULT GetImageLocalBounds(ID2D1Image* image, D2D_RECT_F* localBounds) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Image*, D2D_RECT_F*, HRESULT>)lpVtbl[70])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), image, localBounds);

	/// <summary>Calls slot 71 (GetImageWorldBounds_72) of the native method table.</summary>
	internal unsafe HRESULT GetImageWorldBounds(ID2D1Image* image, D2D_RECT_F* worldBounds) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Image*, D2D_RECT_F*, HRESULT>)lpVtbl[71])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), image, worldBounds);

	/// <summary>Calls slot 72 (GetGlyphRunWorldBounds_73) of the native method table.</summary>
	internal unsafe HRESULT GetGlyphRunWorldBounds(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, DWRITE_MEASURING_MODE measuringMode, D2D_RECT_F* bounds) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, DWRITE_MEASURING_MODE, D2D_RECT_F*, HRESULT>)lpVtbl[72])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), baselineOrigin, glyphRun, measuringMode, bounds);

	/// <summary>Calls slot 76 (SetRenderingControls_77) of the native method table.</summary>
	internal unsafe void SetRenderingControls(D2D1_RENDERING_CONTROLS* renderingControls) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_RENDERING_CONTROLS*, void>)lpVtbl[76])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), renderingControls);

	/// <summary>Calls slot 77 (GetRenderingControls_78) of the native method table.</summary>
	internal unsafe void GetRenderingControls(D2D1_RENDERING_CONTROLS* renderingControls) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, D2D1_RENDERING_CONTROLS*, void>)lpVtbl[77])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), renderingControls);

	/// <summary>Calls slot 87 (InvalidateEffectInputRectangle_88) of the native method table.</summary>
	internal unsafe HRESULT InvalidateEffectInputRectangle(ID2D1Effect* effect, uint input, D2D_RECT_F* inputRectangle) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Effect*, uint, D2D_RECT_F*, HRESULT>)lpVtbl[87])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), effect, input, inputRectangle);

	/// <summary>Calls slot 88 (GetEffectInvalidRectangleCount_89) of the native method table.</summary>
	internal unsafe HRESULT GetEffectInvalidRectangleCount(ID2D1Effect* effect, uint* rectangleCount) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Effect*, uint*, HRESULT>)lpVtbl[88])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), effect, rectangleCount);

	/// <summary>Calls slot 89 (GetEffectInvalidRectangles_90) of the native method table.</summary>
	internal unsafe HRESULT GetEffectInvalidRectangles(ID2D1Effect* effect, D2D_RECT_F* rectangles, uint rectanglesCount) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext*, ID2D1Effect*, D2D_RECT_F*, uint, HRESULT>)lpVtbl[89])((ID2D1DeviceContext*)Unsafe.AsPointer(ref this), effect, rectangles, rectanglesCount);
}

internal unsafe partial struct ID2D1DeviceContext4
{
	/// <summary>Calls slot 0 (QueryInterface4) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 4 (CreateBitmap4) of the native method table.</summary>
	internal unsafe HRESULT CreateBitmap(global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT>)lpVtbl[4])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), size, srcData, pitch, bitmapProperties, bitmap);

	/// <summary>Calls slot 57 (CreateBitmapWithProperties1) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT CreateBitmap(global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, void* sourceData, uint pitch, D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES1*, ID2D1Bitmap1**, Windows.Win32.Foundation.HRESULT>)lpVtbl[57])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), size, sourceData, pitch, bitmapProperties, bitmap);

	/// <summary>Calls slot 9 (CreateGradientStopCollection4) of the native method table.</summary>
	internal unsafe HRESULT CreateGradientStopCollection(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP*, uint, D2D1_GAMMA, D2D1_EXTEND_MODE, ID2D1GradientStopCollection**, HRESULT>)lpVtbl[9])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), gradientStops, gradientStopsCount, colorInterpolationGamma, extendMode, gradientStopCollection);

	/// <summary>Calls slot 64 (CreateGradientStopCollection1) of the native method table.</summary>
	internal unsafe HRESULT CreateGradientStopCollection(D2D1_GRADIENT_STOP* straightAlphaGradientStops, uint straightAlphaGradientStopsCount, D2D1_COLOR_SPACE preInterpolationSpace, D2D1_COLOR_SPACE postInterpolationSpace, D2D1_BUFFER_PRECISION bufferPrecision, D2D1_EXTEND_MODE extendMode, D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, ID2D1GradientStopCollection1** gradientStopCollection1) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_GRADIENT_STOP*, uint, D2D1_COLOR_SPACE, D2D1_COLOR_SPACE, D2D1_BUFFER_PRECISION, D2D1_EXTEND_MODE, D2D1_COLOR_INTERPOLATION_MODE, ID2D1GradientStopCollection1**, HRESULT>)lpVtbl[64])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), straightAlphaGradientStops, straightAlphaGradientStopsCount, preInterpolationSpace, postInterpolationSpace, bufferPrecision, extendMode, colorInterpolationMode, gradientStopCollection1);

	/// <summary>Calls slot 16 (DrawRectangle4) of the native method table.</summary>
	internal unsafe void DrawRectangle(global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[16])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), rect, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 17 (FillRectangle4) of the native method table.</summary>
	internal unsafe void FillRectangle(global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rect, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, ID2D1Brush*, void>)lpVtbl[17])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), rect, brush);

	/// <summary>Calls slot 18 (DrawRoundedRectangle4) of the native method table.</summary>
	internal unsafe void DrawRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_ROUNDED_RECT*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[18])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), roundedRect, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 19 (FillRoundedRectangle4) of the native method table.</summary>
	internal unsafe void FillRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_ROUNDED_RECT*, ID2D1Brush*, void>)lpVtbl[19])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), roundedRect, brush);

	/// <summary>Calls slot 20 (DrawEllipse4) of the native method table.</summary>
	internal unsafe void DrawEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_ELLIPSE*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[20])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), ellipse, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 21 (FillEllipse4) of the native method table.</summary>
	internal unsafe void FillEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_ELLIPSE*, ID2D1Brush*, void>)lpVtbl[21])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), ellipse, brush);

	/// <summary>Calls slot 27 (DrawText4) of the native method table.</summary>
	internal unsafe void DrawText(PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, PCWSTR, uint, IDWriteTextFormat*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE, void>)lpVtbl[27])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), @string, stringLength, textFormat, layoutRect, defaultFillBrush, options, measuringMode);

	/// <summary>Calls slot 109 (DrawTextWithSvgGlyphStyle) of the native method table.</summary>
	internal unsafe void DrawText(PCWSTR @string, uint stringLength, global::Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, D2D1_DRAW_TEXT_OPTIONS options, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, PCWSTR, uint, global::Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, ID2D1SvgGlyphStyle*, uint, D2D1_DRAW_TEXT_OPTIONS, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE, void>)lpVtbl[109])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), @string, stringLength, textFormat, layoutRect, defaultFillBrush, svgGlyphStyle, colorPaletteIndex, options, measuringMode);

	/// <summary>Calls slot 89 (GetEffectInvalidRectangles4) of the native method table.</summary>
	internal unsafe HRESULT GetEffectInvalidRectangles(ID2D1Effect* effect, D2D_RECT_F* rectangles, uint rectanglesCount) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Effect*, D2D_RECT_F*, uint, HRESULT>)lpVtbl[89])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), effect, rectangles, rectanglesCount);

	/// <summary>Calls slot 95 (CreateInk3) of the native method table.</summary>
	internal unsafe HRESULT CreateInk(D2D1_INK_POINT* startPoint, ID2D1Ink** ink) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_INK_POINT*, ID2D1Ink**, HRESULT>)lpVtbl[95])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), startPoint, ink);

	/// <summary>Calls slot 97 (CreateGradientMesh3) of the native method table.</summary>
	internal unsafe HRESULT CreateGradientMesh(D2D1_GRADIENT_MESH_PATCH* patches, uint patchesCount, ID2D1GradientMesh** gradientMesh) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_GRADIENT_MESH_PATCH*, uint, ID2D1GradientMesh**, HRESULT>)lpVtbl[97])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), patches, patchesCount, gradientMesh);

	/// <summary>Calls slot 99 (CreateLookupTable3D) of the native method table.</summary>
	internal unsafe HRESULT CreateLookupTable3D(D2D1_BUFFER_PRECISION precision, uint* extents, byte* data, uint dataCount, uint* strides, ID2D1LookupTable3D** lookupTable) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_BUFFER_PRECISION, uint*, byte*, uint, uint*, ID2D1LookupTable3D**, HRESULT>)lpVtbl[99])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), precision, extents, data, dataCount, strides, lookupTable);

	/// <summary>Calls slot 101 (GetGradientMeshWorldBounds3) of the native method table.</summary>
	internal unsafe HRESULT GetGradientMeshWorldBounds(ID2D1GradientMesh* gradientMesh, D2D_RECT_F* pBounds) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1GradientMesh*, D2D_RECT_F*, HRESULT>)lpVtbl[101])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), gradientMesh, pBounds);

	/// <summary>Calls slot 105 (CreateTransformedImageSource3) of the native method table.</summary>
	internal unsafe HRESULT CreateTransformedImageSource(ID2D1ImageSource* imageSource, D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES* properties, ID2D1TransformedImageSource** transformedImageSource) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1ImageSource*, D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES*, ID2D1TransformedImageSource**, HRESULT>)lpVtbl[105])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), imageSource, properties, transformedImageSource);

	/// <summary>Calls slot 111 (DrawColorBitmapGlyphRun2) of the native method table.</summary>
	internal unsafe void DrawColorBitmapGlyphRun(global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_IMAGE_FORMATS glyphImageFormat, D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode, D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION bitmapSnapOption) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_IMAGE_FORMATS, D2D_POINT_2F, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN*, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE, D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION, void>)lpVtbl[111])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), glyphImageFormat, baselineOrigin, glyphRun, measuringMode, bitmapSnapOption);

	/// <summary>Calls slot 112 (DrawSvgGlyphRun2) of the native method table.</summary>
	internal unsafe void DrawSvgGlyphRun(D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* defaultFillBrush, ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_POINT_2F, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN*, ID2D1Brush*, ID2D1SvgGlyphStyle*, uint, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE, void>)lpVtbl[112])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), baselineOrigin, glyphRun, defaultFillBrush, svgGlyphStyle, colorPaletteIndex, measuringMode);

	/// <summary>Calls slot 63 (CreateEffect4) of the native method table.</summary>
	internal unsafe HRESULT CreateEffect(Guid* effectId, ID2D1Effect** effect) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, Guid*, ID2D1Effect**, HRESULT>)lpVtbl[63])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), effectId, effect);

	/// <summary>Calls slot 70 (GetImageLocalBounds4) of the native method table.</summary>
	internal unsafe HRESULT GetImageLocalBounds(ID2D1Image* image, D2D_RECT_F* localBounds) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Image*, D2D_RECT_F*, HRESULT>)lpVtbl[70])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), image, localBounds);

	/// <summary>Calls slot 71 (GetImageWorldBounds4) of the native method table.</summary>
	internal unsafe HRESULT GetImageWorldBounds(ID2D1Image* image, D2D_RECT_F* worldBounds) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Image*, D2D_RECT_F*, HRESULT>)lpVtbl[71])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), image, worldBounds);

	/// <summary>Calls slot 72 (GetGlyphRunWorldBounds4) of the native method table.</summary>
	internal unsafe HRESULT GetGlyphRunWorldBounds(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, DWRITE_MEASURING_MODE measuringMode, D2D_RECT_F* bounds) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, DWRITE_MEASURING_MODE, D2D_RECT_F*, HRESULT>)lpVtbl[72])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), baselineOrigin, glyphRun, measuringMode, bounds);

	/// <summary>Calls slot 76 (SetRenderingControls4) of the native method table.</summary>
	internal unsafe void SetRenderingControls(D2D1_RENDERING_CONTROLS* renderingControls) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_RENDERING_CONTROLS*, void>)lpVtbl[76])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), renderingControls);

	/// <summary>Calls slot 77 (GetRenderingControls4) of the native method table.</summary>
	internal unsafe void GetRenderingControls(D2D1_RENDERING_CONTROLS* renderingControls) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_RENDERING_CONTROLS*, void>)lpVtbl[77])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), renderingControls);

	/// <summary>Calls slot 82 (DrawGlyphRunWithDescription) of the native method table.</summary>
	internal unsafe void DrawGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescription, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, DWRITE_GLYPH_RUN_DESCRIPTION*, ID2D1Brush*, DWRITE_MEASURING_MODE, void>)lpVtbl[82])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), baselineOrigin, glyphRun, glyphRunDescription, foregroundBrush, measuringMode);

	/// <summary>Calls slot 29 (DrawGlyphRun4) of the native method table.</summary>
	internal unsafe void DrawGlyphRun(D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_POINT_2F, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN*, ID2D1Brush*, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE, void>)lpVtbl[29])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), baselineOrigin, glyphRun, foregroundBrush, measuringMode);

	/// <summary>Calls slot 86 (PushLayer1) of the native method table.</summary>
	internal unsafe void PushLayer(D2D1_LAYER_PARAMETERS1* layerParameters, ID2D1Layer* layer) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_LAYER_PARAMETERS1*, ID2D1Layer*, void>)lpVtbl[86])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), layerParameters, layer);

	/// <summary>Calls slot 40 (PushLayer4) of the native method table.</summary>
	internal unsafe void PushLayer(D2D1_LAYER_PARAMETERS* layerParameters, ID2D1Layer* layer) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_LAYER_PARAMETERS*, ID2D1Layer*, void>)lpVtbl[40])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), layerParameters, layer);

	/// <summary>Calls slot 87 (InvalidateEffectInputRectangle4) of the native method table.</summary>
	internal unsafe HRESULT InvalidateEffectInputRectangle(ID2D1Effect* effect, uint input, D2D_RECT_F* inputRectangle) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Effect*, uint, D2D_RECT_F*, HRESULT>)lpVtbl[87])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), effect, input, inputRectangle);

	/// <summary>Calls slot 88 (GetEffectInvalidRectangleCount4) of the native method table.</summary>
	internal unsafe HRESULT GetEffectInvalidRectangleCount(ID2D1Effect* effect, uint* rectangleCount) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, ID2D1Effect*, uint*, HRESULT>)lpVtbl[88])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), effect, rectangleCount);

	/// <summary>Calls slot 30 (SetTransform4) of the native method table.</summary>
	internal unsafe void SetTransform(D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_MATRIX_3X2_F*, void>)lpVtbl[30])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 31 (GetTransform4) of the native method table.</summary>
	internal unsafe void GetTransform(D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_MATRIX_3X2_F*, void>)lpVtbl[31])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 45 (PushAxisAlignedClip4) of the native method table.</summary>
	internal unsafe void PushAxisAlignedClip(D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D_RECT_F*, D2D1_ANTIALIAS_MODE, void>)lpVtbl[45])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), clipRect, antialiasMode);

	/// <summary>Calls slot 52 (GetDpi4) of the native method table.</summary>
	internal unsafe void GetDpi(float* dpiX, float* dpiY) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, float*, float*, void>)lpVtbl[52])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), dpiX, dpiY);

	/// <summary>Calls slot 56 (IsSupported4) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.BOOL IsSupported(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_RENDER_TARGET_PROPERTIES*, Windows.Win32.Foundation.BOOL>)lpVtbl[56])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), renderTargetProperties);

	/// <summary>Calls slot 59 (CreateColorContext4) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT CreateColorContext(D2D1_COLOR_SPACE space, byte* profile, uint profileSize, ID2D1ColorContext** colorContext) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, D2D1_COLOR_SPACE, byte*, uint, ID2D1ColorContext**, Windows.Win32.Foundation.HRESULT>)lpVtbl[59])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), space, profile, profileSize, colorContext);

	/// <summary>Calls slot 60 (CreateColorContextFromFilename4) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT CreateColorContextFromFilename(global::Windows.Win32.Foundation.PCWSTR filename, ID2D1ColorContext** colorContext) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext4*, global::Windows.Win32.Foundation.PCWSTR, ID2D1ColorContext**, Windows.Win32.Foundation.HRESULT>)lpVtbl[60])((ID2D1DeviceContext4*)Unsafe.AsPointer(ref this), filename, colorContext);
}

internal unsafe partial struct ID2D1DeviceContext5
{
	/// <summary>Calls slot 0 (QueryInterface4) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 118 (CreateColorContextFromSimpleColorProfile) of the native method table.</summary>
	internal unsafe HRESULT CreateColorContextFromSimpleColorProfile(D2D1_SIMPLE_COLOR_PROFILE* simpleProfile, ID2D1ColorContext1** colorContext) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_SIMPLE_COLOR_PROFILE*, ID2D1ColorContext1**, HRESULT>)lpVtbl[118])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), simpleProfile, colorContext);

	/// <summary>Calls slot 89 (GetEffectInvalidRectangles4) of the native method table.</summary>
	internal unsafe HRESULT GetEffectInvalidRectangles(ID2D1Effect* effect, D2D_RECT_F* rectangles, uint rectanglesCount) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1Effect*, D2D_RECT_F*, uint, HRESULT>)lpVtbl[89])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), effect, rectangles, rectanglesCount);

	/// <summary>Calls slot 95 (CreateInk3) of the native method table.</summary>
	internal unsafe HRESULT CreateInk(D2D1_INK_POINT* startPoint, ID2D1Ink** ink) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_INK_POINT*, ID2D1Ink**, HRESULT>)lpVtbl[95])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), startPoint, ink);

	/// <summary>Calls slot 97 (CreateGradientMesh3) of the native method table.</summary>
	internal unsafe HRESULT CreateGradientMesh(D2D1_GRADIENT_MESH_PATCH* patches, uint patchesCount, ID2D1GradientMesh** gradientMesh) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_GRADIENT_MESH_PATCH*, uint, ID2D1GradientMesh**, HRESULT>)lpVtbl[97])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), patches, patchesCount, gradientMesh);

	/// <summary>Calls slot 99 (CreateLookupTable3D) of the native method table.</summary>
	internal unsafe HRESULT CreateLookupTable3D(D2D1_BUFFER_PRECISION precision, uint* extents, byte* data, uint dataCount, uint* strides, ID2D1LookupTable3D** lookupTable) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_BUFFER_PRECISION, uint*, byte*, uint, uint*, ID2D1LookupTable3D**, HRESULT>)lpVtbl[99])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), precision, extents, data, dataCount, strides, lookupTable);

	/// <summary>Calls slot 101 (GetGradientMeshWorldBounds3) of the native method table.</summary>
	internal unsafe HRESULT GetGradientMeshWorldBounds(ID2D1GradientMesh* gradientMesh, D2D_RECT_F* pBounds) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1GradientMesh*, D2D_RECT_F*, HRESULT>)lpVtbl[101])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), gradientMesh, pBounds);

	/// <summary>Calls slot 105 (CreateTransformedImageSource3) of the native method table.</summary>
	internal unsafe HRESULT CreateTransformedImageSource(ID2D1ImageSource* imageSource, D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES* properties, ID2D1TransformedImageSource** transformedImageSource) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, ID2D1ImageSource*, D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES*, ID2D1TransformedImageSource**, HRESULT>)lpVtbl[105])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), imageSource, properties, transformedImageSource);

	/// <summary>Calls slot 109 (DrawTextWithSvgGlyphStyle) of the native method table.</summary>
	internal unsafe void DrawText(PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, ID2D1SvgGlyphStyle*, uint, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE, void>)lpVtbl[109])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), @string, stringLength, textFormat, layoutRect, defaultFillBrush, svgGlyphStyle, colorPaletteIndex, options, measuringMode);

	/// <summary>Calls slot 27 (DrawText4) of the native method table.</summary>
	internal unsafe void DrawText(PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE, void>)lpVtbl[27])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), @string, stringLength, textFormat, layoutRect, defaultFillBrush, options, measuringMode);

	/// <summary>Calls slot 111 (DrawColorBitmapGlyphRun2) of the native method table.</summary>
	internal unsafe void DrawColorBitmapGlyphRun(DWRITE_GLYPH_IMAGE_FORMATS glyphImageFormat, D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, DWRITE_MEASURING_MODE measuringMode, D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION bitmapSnapOption) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, DWRITE_GLYPH_IMAGE_FORMATS, D2D_POINT_2F, DWRITE_GLYPH_RUN*, DWRITE_MEASURING_MODE, D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION, void>)lpVtbl[111])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), glyphImageFormat, baselineOrigin, glyphRun, measuringMode, bitmapSnapOption);

	/// <summary>Calls slot 112 (DrawSvgGlyphRun2) of the native method table.</summary>
	internal unsafe void DrawSvgGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* defaultFillBrush, ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, ID2D1SvgGlyphStyle*, uint, DWRITE_MEASURING_MODE, void>)lpVtbl[112])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), baselineOrigin, glyphRun, defaultFillBrush, svgGlyphStyle, colorPaletteIndex, measuringMode);

	/// <summary>Calls slot 63 (CreateEffect4) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT CreateEffect(global::System.Guid* effectId, global::Windows.Win32.Graphics.Direct2D.ID2D1Effect** effect) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, global::System.Guid*, global::Windows.Win32.Graphics.Direct2D.ID2D1Effect**, Windows.Win32.Foundation.HRESULT>)lpVtbl[63])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), effectId, effect);

	/// <summary>Calls slot 64 (CreateGradientStopCollection1) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT CreateGradientStopCollection(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* straightAlphaGradientStops, uint straightAlphaGradientStopsCount, global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE preInterpolationSpace, global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE postInterpolationSpace, global::Windows.Win32.Graphics.Direct2D.D2D1_BUFFER_PRECISION bufferPrecision, global::Windows.Win32.Graphics.Direct2D.D2D1_EXTEND_MODE extendMode, global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, global::Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection1** gradientStopCollection1) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP*, uint, global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE, global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE, global::Windows.Win32.Graphics.Direct2D.D2D1_BUFFER_PRECISION, global::Windows.Win32.Graphics.Direct2D.D2D1_EXTEND_MODE, global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_INTERPOLATION_MODE, global::Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection1**, Windows.Win32.Foundation.HRESULT>)lpVtbl[64])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), straightAlphaGradientStops, straightAlphaGradientStopsCount, preInterpolationSpace, postInterpolationSpace, bufferPrecision, extendMode, colorInterpolationMode, gradientStopCollection1);

	/// <summary>Calls slot 9 (CreateGradientStopCollection4) of the native method table.</summary>
	internal unsafe HRESULT CreateGradientStopCollection(D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_GRADIENT_STOP*, uint, D2D1_GAMMA, D2D1_EXTEND_MODE, ID2D1GradientStopCollection**, HRESULT>)lpVtbl[9])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), gradientStops, gradientStopsCount, colorInterpolationGamma, extendMode, gradientStopCollection);

	/// <summary>Calls slot 70 (GetImageLocalBounds4) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetImageLocalBounds(global::Windows.Win32.Graphics.Direct2D.ID2D1Image* image, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* localBounds) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, global::Windows.Win32.Graphics.Direct2D.ID2D1Image*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Foundation.HRESULT>)lpVtbl[70])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), image, localBounds);

	/// <summary>Calls slot 71 (GetImageWorldBounds4) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetImageWorldBounds(global::Windows.Win32.Graphics.Direct2D.ID2D1Image* image, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* worldBounds) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, global::Windows.Win32.Graphics.Direct2D.ID2D1Image*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Foundation.HRESULT>)lpVtbl[71])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), image, worldBounds);

	/// <summary>Calls slot 72 (GetGlyphRunWorldBounds4) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetGlyphRunWorldBounds(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN*, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Foundation.HRESULT>)lpVtbl[72])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), baselineOrigin, glyphRun, measuringMode, bounds);

	/// <summary>Calls slot 76 (SetRenderingControls4) of the native method table.</summary>
	internal unsafe void SetRenderingControls(global::Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS* renderingControls) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, global::Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS*, void>)lpVtbl[76])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), renderingControls);

	/// <summary>Calls slot 77 (GetRenderingControls4) of the native method table.</summary>
	internal unsafe void GetRenderingControls(global::Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS* renderingControls) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, global::Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS*, void>)lpVtbl[77])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), renderingControls);

	/// <summary>Calls slot 82 (DrawGlyphRunWithDescription) of the native method table.</summary>
	internal unsafe void DrawGlyphRun(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescription, global::Windows.Win32.Graphics.Direct2D.ID2D1Brush* foregroundBrush, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN*, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN_DESCRIPTION*, global::Windows.Win32.Graphics.Direct2D.ID2D1Brush*, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE, void>)lpVtbl[82])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), baselineOrigin, glyphRun, glyphRunDescription, foregroundBrush, measuringMode);

	/// <summary>Calls slot 29 (DrawGlyphRun4) of the native method table.</summary>
	internal unsafe void DrawGlyphRun(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, global::Windows.Win32.Graphics.Direct2D.ID2D1Brush* foregroundBrush, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN*, global::Windows.Win32.Graphics.Direct2D.ID2D1Brush*, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE, void>)lpVtbl[29])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), baselineOrigin, glyphRun, foregroundBrush, measuringMode);

	/// <summary>Calls slot 86 (PushLayer1) of the native method table.</summary>
	internal unsafe void PushLayer(global::Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS1* layerParameters, global::Windows.Win32.Graphics.Direct2D.ID2D1Layer* layer) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, global::Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS1*, global::Windows.Win32.Graphics.Direct2D.ID2D1Layer*, void>)lpVtbl[86])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), layerParameters, layer);

	/// <summary>Calls slot 40 (PushLayer4) of the native method table.</summary>
	internal unsafe void PushLayer(global::Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS* layerParameters, global::Windows.Win32.Graphics.Direct2D.ID2D1Layer* layer) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, global::Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS*, global::Windows.Win32.Graphics.Direct2D.ID2D1Layer*, void>)lpVtbl[40])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), layerParameters, layer);

	/// <summary>Calls slot 87 (InvalidateEffectInputRectangle4) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT InvalidateEffectInputRectangle(global::Windows.Win32.Graphics.Direct2D.ID2D1Effect* effect, uint input, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* inputRectangle) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Foundation.HRESULT>)lpVtbl[87])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), effect, input, inputRectangle);

	/// <summary>Calls slot 88 (GetEffectInvalidRectangleCount4) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetEffectInvalidRectangleCount(global::Windows.Win32.Graphics.Direct2D.ID2D1Effect* effect, uint* rectangleCount) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint*, Windows.Win32.Foundation.HRESULT>)lpVtbl[88])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), effect, rectangleCount);

	/// <summary>Calls slot 4 (CreateBitmap4) of the native method table.</summary>
	internal unsafe HRESULT CreateBitmap(D2D_SIZE_U size, void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT>)lpVtbl[4])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), size, srcData, pitch, bitmapProperties, bitmap);

	/// <summary>Calls slot 57 (CreateBitmapWithProperties1) of the native method table.</summary>
	internal unsafe HRESULT CreateBitmap(Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, void* sourceData, uint pitch, Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES1* bitmapProperties, Windows.Win32.Graphics.Direct2D.ID2D1Bitmap1** bitmap) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U, void*, uint, Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES1*, Windows.Win32.Graphics.Direct2D.ID2D1Bitmap1**, HRESULT>)lpVtbl[57])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), size, sourceData, pitch, bitmapProperties, bitmap);

	/// <summary>Calls slot 16 (DrawRectangle4) of the native method table.</summary>
	internal unsafe void DrawRectangle(D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_RECT_F*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[16])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), rect, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 17 (FillRectangle4) of the native method table.</summary>
	internal unsafe void FillRectangle(D2D_RECT_F* rect, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D_RECT_F*, ID2D1Brush*, void>)lpVtbl[17])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), rect, brush);

	/// <summary>Calls slot 18 (DrawRoundedRectangle4) of the native method table.</summary>
	internal unsafe void DrawRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_ROUNDED_RECT*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[18])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), roundedRect, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 19 (FillRoundedRectangle4) of the native method table.</summary>
	internal unsafe void FillRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_ROUNDED_RECT*, ID2D1Brush*, void>)lpVtbl[19])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), roundedRect, brush);

	/// <summary>Calls slot 20 (DrawEllipse4) of the native method table.</summary>
	internal unsafe void DrawEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_ELLIPSE*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[20])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), ellipse, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 21 (FillEllipse4) of the native method table.</summary>
	internal unsafe void FillEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, D2D1_ELLIPSE*, ID2D1Brush*, void>)lpVtbl[21])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), ellipse, brush);

	/// <summary>Calls slot 30 (SetTransform4) of the native method table.</summary>
	internal unsafe void SetTransform(Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, void>)lpVtbl[30])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 31 (GetTransform4) of the native method table.</summary>
	internal unsafe void GetTransform(Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, void>)lpVtbl[31])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 45 (PushAxisAlignedClip4) of the native method table.</summary>
	internal unsafe void PushAxisAlignedClip(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* clipRect, Windows.Win32.Graphics.Direct2D.D2D1_ANTIALIAS_MODE antialiasMode) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Graphics.Direct2D.D2D1_ANTIALIAS_MODE, void>)lpVtbl[45])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), clipRect, antialiasMode);

	/// <summary>Calls slot 52 (GetDpi4) of the native method table.</summary>
	internal unsafe void GetDpi(float* dpiX, float* dpiY) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, float*, float*, void>)lpVtbl[52])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), dpiX, dpiY);

	/// <summary>Calls slot 56 (IsSupported4) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.BOOL IsSupported(Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES*, Windows.Win32.Foundation.BOOL>)lpVtbl[56])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), renderTargetProperties);

	/// <summary>Calls slot 59 (CreateColorContext4) of the native method table.</summary>
	internal unsafe HRESULT CreateColorContext(Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE space, byte* profile, uint profileSize, Windows.Win32.Graphics.Direct2D.ID2D1ColorContext** colorContext) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE, byte*, uint, Windows.Win32.Graphics.Direct2D.ID2D1ColorContext**, HRESULT>)lpVtbl[59])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), space, profile, profileSize, colorContext);

	/// <summary>Calls slot 60 (CreateColorContextFromFilename4) of the native method table.</summary>
	internal unsafe HRESULT CreateColorContextFromFilename(global::Windows.Win32.Foundation.PCWSTR filename, Windows.Win32.Graphics.Direct2D.ID2D1ColorContext** colorContext) => ((delegate* unmanaged[Stdcall]<ID2D1DeviceContext5*, global::Windows.Win32.Foundation.PCWSTR, Windows.Win32.Graphics.Direct2D.ID2D1ColorContext**, HRESULT>)lpVtbl[60])((ID2D1DeviceContext5*)Unsafe.AsPointer(ref this), filename, colorContext);
}

internal unsafe partial struct ID2D1Effect
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1Effect*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1Effect*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 7 (GetPropertyIndex_8) of the native method table.</summary>
	internal unsafe uint GetPropertyIndex(PCWSTR name) => ((delegate* unmanaged[Stdcall]<ID2D1Effect*, PCWSTR, uint>)lpVtbl[7])((ID2D1Effect*)Unsafe.AsPointer(ref this), name);

	/// <summary>Calls slot 8 (SetValueByName_9) of the native method table.</summary>
	internal unsafe HRESULT SetValueByName(PCWSTR name, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize) => ((delegate* unmanaged[Stdcall]<ID2D1Effect*, PCWSTR, D2D1_PROPERTY_TYPE, byte*, uint, HRESULT>)lpVtbl[8])((ID2D1Effect*)Unsafe.AsPointer(ref this), name, type, data, dataSize);

	/// <summary>Calls slot 9 (SetValue_10) of the native method table.</summary>
	internal unsafe HRESULT SetValue(uint index, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize) => ((delegate* unmanaged[Stdcall]<ID2D1Effect*, uint, D2D1_PROPERTY_TYPE, byte*, uint, HRESULT>)lpVtbl[9])((ID2D1Effect*)Unsafe.AsPointer(ref this), index, type, data, dataSize);

	/// <summary>Calls slot 10 (GetValueByName_11) of the native method table.</summary>
	internal unsafe HRESULT GetValueByName(PCWSTR name, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize) => ((delegate* unmanaged[Stdcall]<ID2D1Effect*, PCWSTR, D2D1_PROPERTY_TYPE, byte*, uint, HRESULT>)lpVtbl[10])((ID2D1Effect*)Unsafe.AsPointer(ref this), name, type, data, dataSize);

	/// <summary>Calls slot 11 (GetValue_12) of the native method table.</summary>
	internal unsafe HRESULT GetValue(uint index, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize) => ((delegate* unmanaged[Stdcall]<ID2D1Effect*, uint, D2D1_PROPERTY_TYPE, byte*, uint, HRESULT>)lpVtbl[11])((ID2D1Effect*)Unsafe.AsPointer(ref this), index, type, data, dataSize);
}

internal unsafe partial struct ID2D1EllipseGeometry
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1EllipseGeometry*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1EllipseGeometry*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 17 (GetEllipse_18) of the native method table.</summary>
	internal unsafe void GetEllipse(D2D1_ELLIPSE* ellipse) => ((delegate* unmanaged[Stdcall]<ID2D1EllipseGeometry*, D2D1_ELLIPSE*, void>)lpVtbl[17])((ID2D1EllipseGeometry*)Unsafe.AsPointer(ref this), ellipse);
}

internal unsafe partial struct ID2D1Factory
{
	/// <summary>Calls slot 0 (QueryInterfaceSlot) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1Factory*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1Factory*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 4 (GetDesktopDpiSlot) of the native method table.</summary>
	internal unsafe void GetDesktopDpi(float* dpiX, float* dpiY) => ((delegate* unmanaged[Stdcall]<ID2D1Factory*, float*, float*, void>)lpVtbl[4])((ID2D1Factory*)Unsafe.AsPointer(ref this), dpiX, dpiY);

	/// <summary>Calls slot 5 (CreateRectangleGeometrySlot) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT CreateRectangleGeometry(global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rectangle, global::Windows.Win32.Graphics.Direct2D.ID2D1RectangleGeometry** rectangleGeometry) => ((delegate* unmanaged[Stdcall]<ID2D1Factory*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, global::Windows.Win32.Graphics.Direct2D.ID2D1RectangleGeometry**, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[5])((ID2D1Factory*)Unsafe.AsPointer(ref this), rectangle, rectangleGeometry);

	/// <summary>Calls slot 6 (CreateRoundedRectangleGeometrySlot) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT CreateRoundedRectangleGeometry(global::Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT* roundedRectangle, global::Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry** roundedRectangleGeometry) => ((delegate* unmanaged[Stdcall]<ID2D1Factory*, global::Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT*, global::Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry**, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[6])((ID2D1Factory*)Unsafe.AsPointer(ref this), roundedRectangle, roundedRectangleGeometry);

	/// <summary>Calls slot 7 (CreateEllipseGeometrySlot) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT CreateEllipseGeometry(global::Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE* ellipse, global::Windows.Win32.Graphics.Direct2D.ID2D1EllipseGeometry** ellipseGeometry) => ((delegate* unmanaged[Stdcall]<ID2D1Factory*, global::Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE*, global::Windows.Win32.Graphics.Direct2D.ID2D1EllipseGeometry**, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[7])((ID2D1Factory*)Unsafe.AsPointer(ref this), ellipse, ellipseGeometry);

	/// <summary>Calls slot 9 (CreateTransformedGeometrySlot) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT CreateTransformedGeometry(global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry* sourceGeometry, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform, global::Windows.Win32.Graphics.Direct2D.ID2D1TransformedGeometry** transformedGeometry) => ((delegate* unmanaged[Stdcall]<ID2D1Factory*, global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, global::Windows.Win32.Graphics.Direct2D.ID2D1TransformedGeometry**, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[9])((ID2D1Factory*)Unsafe.AsPointer(ref this), sourceGeometry, transform, transformedGeometry);

	/// <summary>Calls slot 11 (CreateStrokeStyleSlot) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT CreateStrokeStyle(global::Windows.Win32.Graphics.Direct2D.D2D1_STROKE_STYLE_PROPERTIES* strokeStyleProperties, float* dashes, uint dashesCount, global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle** strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1Factory*, global::Windows.Win32.Graphics.Direct2D.D2D1_STROKE_STYLE_PROPERTIES*, float*, uint, global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle**, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[11])((ID2D1Factory*)Unsafe.AsPointer(ref this), strokeStyleProperties, dashes, dashesCount, strokeStyle);

	/// <summary>Calls slot 13 (CreateWicBitmapRenderTargetSlot) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT CreateWicBitmapRenderTarget(Windows.Win32.Graphics.Imaging.IWICBitmap* target, global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, global::Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget** renderTarget) => ((delegate* unmanaged[Stdcall]<ID2D1Factory*, Windows.Win32.Graphics.Imaging.IWICBitmap*, global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES*, global::Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget**, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[13])((ID2D1Factory*)Unsafe.AsPointer(ref this), target, renderTargetProperties, renderTarget);

	/// <summary>Calls slot 14 (CreateHwndRenderTargetSlot) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT CreateHwndRenderTarget(global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, global::Windows.Win32.Graphics.Direct2D.D2D1_HWND_RENDER_TARGET_PROPERTIES* hwndRenderTargetProperties, global::Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget** hwndRenderTarget) => ((delegate* unmanaged[Stdcall]<ID2D1Factory*, global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES*, global::Windows.Win32.Graphics.Direct2D.D2D1_HWND_RENDER_TARGET_PROPERTIES*, global::Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget**, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[14])((ID2D1Factory*)Unsafe.AsPointer(ref this), renderTargetProperties, hwndRenderTargetProperties, hwndRenderTarget);

	/// <summary>Calls slot 15 (CreateDxgiSurfaceRenderTargetSlot) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT CreateDxgiSurfaceRenderTarget(global::Windows.Win32.Graphics.Dxgi.IDXGISurface* dxgiSurface, global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, global::Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget** renderTarget) => ((delegate* unmanaged[Stdcall]<ID2D1Factory*, global::Windows.Win32.Graphics.Dxgi.IDXGISurface*, global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES*, global::Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget**, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[15])((ID2D1Factory*)Unsafe.AsPointer(ref this), dxgiSurface, renderTargetProperties, renderTarget);

	/// <summary>Calls slot 16 (CreateDCRenderTargetSlot) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT CreateDCRenderTarget(global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, global::Windows.Win32.Graphics.Direct2D.ID2D1DCRenderTarget** dcRenderTarget) => ((delegate* unmanaged[Stdcall]<ID2D1Factory*, global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES*, global::Windows.Win32.Graphics.Direct2D.ID2D1DCRenderTarget**, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[16])((ID2D1Factory*)Unsafe.AsPointer(ref this), renderTargetProperties, dcRenderTarget);
}

internal unsafe partial struct ID2D1Factory1
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1Factory1*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1Factory1*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 4 (GetDesktopDpi_5) of the native method table.</summary>
	internal unsafe void GetDesktopDpi(float* dpiX, float* dpiY) => ((delegate* unmanaged[Stdcall]<ID2D1Factory1*, float*, float*, void>)lpVtbl[4])((ID2D1Factory1*)Unsafe.AsPointer(ref this), dpiX, dpiY);

	/// <summary>Calls slot 5 (CreateRectangleGeometry_6) of the native method table.</summary>
	internal unsafe HRESULT CreateRectangleGeometry(D2D_RECT_F* rectangle, ID2D1RectangleGeometry** rectangleGeometry) => ((delegate* unmanaged[Stdcall]<ID2D1Factory1*, D2D_RECT_F*, ID2D1RectangleGeometry**, HRESULT>)lpVtbl[5])((ID2D1Factory1*)Unsafe.AsPointer(ref this), rectangle, rectangleGeometry);

	/// <summary>Calls slot 6 (CreateRoundedRectangleGeometry_7) of the native method table.</summary>
	internal unsafe HRESULT CreateRoundedRectangleGeometry(D2D1_ROUNDED_RECT* roundedRectangle, ID2D1RoundedRectangleGeometry** roundedRectangleGeometry) => ((delegate* unmanaged[Stdcall]<ID2D1Factory1*, D2D1_ROUNDED_RECT*, ID2D1RoundedRectangleGeometry**, HRESULT>)lpVtbl[6])((ID2D1Factory1*)Unsafe.AsPointer(ref this), roundedRectangle, roundedRectangleGeometry);

	/// <summary>Calls slot 7 (CreateEllipseGeometry_8) of the native method table.</summary>
	internal unsafe HRESULT CreateEllipseGeometry(D2D1_ELLIPSE* ellipse, ID2D1EllipseGeometry** ellipseGeometry) => ((delegate* unmanaged[Stdcall]<ID2D1Factory1*, D2D1_ELLIPSE*, ID2D1EllipseGeometry**, HRESULT>)lpVtbl[7])((ID2D1Factory1*)Unsafe.AsPointer(ref this), ellipse, ellipseGeometry);

	/// <summary>Calls slot 9 (CreateTransformedGeometry_10) of the native method table.</summary>
	internal unsafe HRESULT CreateTransformedGeometry(ID2D1Geometry* sourceGeometry, D2D_MATRIX_3X2_F* transform, ID2D1TransformedGeometry** transformedGeometry) => ((delegate* unmanaged[Stdcall]<ID2D1Factory1*, ID2D1Geometry*, D2D_MATRIX_3X2_F*, ID2D1TransformedGeometry**, HRESULT>)lpVtbl[9])((ID2D1Factory1*)Unsafe.AsPointer(ref this), sourceGeometry, transform, transformedGeometry);

	/// <summary>Calls slot 11 (CreateStrokeStyle_12) of the native method table.</summary>
	internal unsafe HRESULT CreateStrokeStyle(D2D1_STROKE_STYLE_PROPERTIES* strokeStyleProperties, float* dashes, uint dashesCount, ID2D1StrokeStyle** strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1Factory1*, D2D1_STROKE_STYLE_PROPERTIES*, float*, uint, ID2D1StrokeStyle**, HRESULT>)lpVtbl[11])((ID2D1Factory1*)Unsafe.AsPointer(ref this), strokeStyleProperties, dashes, dashesCount, strokeStyle);

	/// <summary>Calls slot 18 (CreateStrokeStyle_19) of the native method table.</summary>
	internal unsafe HRESULT CreateStrokeStyle(D2D1_STROKE_STYLE_PROPERTIES1* strokeStyleProperties, float* dashes, uint dashesCount, ID2D1StrokeStyle1** strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1Factory1*, D2D1_STROKE_STYLE_PROPERTIES1*, float*, uint, ID2D1StrokeStyle1**, HRESULT>)lpVtbl[18])((ID2D1Factory1*)Unsafe.AsPointer(ref this), strokeStyleProperties, dashes, dashesCount, strokeStyle);

	/// <summary>Calls slot 13 (CreateWicBitmapRenderTarget_14) of the native method table.</summary>
	internal unsafe HRESULT CreateWicBitmapRenderTarget(IWICBitmap* target, D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, ID2D1RenderTarget** renderTarget) => ((delegate* unmanaged[Stdcall]<ID2D1Factory1*, IWICBitmap*, D2D1_RENDER_TARGET_PROPERTIES*, ID2D1RenderTarget**, HRESULT>)lpVtbl[13])((ID2D1Factory1*)Unsafe.AsPointer(ref this), target, renderTargetProperties, renderTarget);

	/// <summary>Calls slot 14 (CreateHwndRenderTarget_15) of the native method table.</summary>
	internal unsafe HRESULT CreateHwndRenderTarget(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, D2D1_HWND_RENDER_TARGET_PROPERTIES* hwndRenderTargetProperties, ID2D1HwndRenderTarget** hwndRenderTarget) => ((delegate* unmanaged[Stdcall]<ID2D1Factory1*, D2D1_RENDER_TARGET_PROPERTIES*, D2D1_HWND_RENDER_TARGET_PROPERTIES*, ID2D1HwndRenderTarget**, HRESULT>)lpVtbl[14])((ID2D1Factory1*)Unsafe.AsPointer(ref this), renderTargetProperties, hwndRenderTargetProperties, hwndRenderTarget);

	/// <summary>Calls slot 15 (CreateDxgiSurfaceRenderTarget_16) of the native method table.</summary>
	internal unsafe HRESULT CreateDxgiSurfaceRenderTarget(IDXGISurface* dxgiSurface, D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, ID2D1RenderTarget** renderTarget) => ((delegate* unmanaged[Stdcall]<ID2D1Factory1*, IDXGISurface*, D2D1_RENDER_TARGET_PROPERTIES*, ID2D1RenderTarget**, HRESULT>)lpVtbl[15])((ID2D1Factory1*)Unsafe.AsPointer(ref this), dxgiSurface, renderTargetProperties, renderTarget);

	/// <summary>Calls slot 16 (CreateDCRenderTarget_17) of the native method table.</summary>
	internal unsafe HRESULT CreateDCRenderTarget(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, ID2D1DCRenderTarget** dcRenderTarget) => ((delegate* unmanaged[Stdcall]<ID2D1Factory1*, D2D1_RENDER_TARGET_PROPERTIES*, ID2D1DCRenderTarget**, HRESULT>)lpVtbl[16])((ID2D1Factory1*)Unsafe.AsPointer(ref this), renderTargetProperties, dcRenderTarget);

	/// <summary>Calls slot 22 (RegisterEffectFromStream_23) of the native method table.</summary>
	internal unsafe HRESULT RegisterEffectFromStream(Guid* classId, IStream* propertyXml, D2D1_PROPERTY_BINDING* bindings, uint bindingsCount, delegate* unmanaged[Stdcall]<IUnknown**, HRESULT> effectFactory) => ((delegate* unmanaged[Stdcall]<ID2D1Factory1*, Guid*, IStream*, D2D1_PROPERTY_BINDING*, uint, delegate* unmanaged[Stdcall]<IUnknown**, HRESULT>, HRESULT>)lpVtbl[22])((ID2D1Factory1*)Unsafe.AsPointer(ref this), classId, propertyXml, bindings, bindingsCount, effectFactory);

	/// <summary>Calls slot 23 (RegisterEffectFromString_24) of the native method table.</summary>
	internal unsafe HRESULT RegisterEffectFromString(Guid* classId, PCWSTR propertyXml, D2D1_PROPERTY_BINDING* bindings, uint bindingsCount, delegate* unmanaged[Stdcall]<IUnknown**, HRESULT> effectFactory) => ((delegate* unmanaged[Stdcall]<ID2D1Factory1*, Guid*, PCWSTR, D2D1_PROPERTY_BINDING*, uint, delegate* unmanaged[Stdcall]<IUnknown**, HRESULT>, HRESULT>)lpVtbl[23])((ID2D1Factory1*)Unsafe.AsPointer(ref this), classId, propertyXml, bindings, bindingsCount, effectFactory);

	/// <summary>Calls slot 24 (UnregisterEffect_25) of the native method table.</summary>
	internal unsafe HRESULT UnregisterEffect(Guid* classId) => ((delegate* unmanaged[Stdcall]<ID2D1Factory1*, Guid*, HRESULT>)lpVtbl[24])((ID2D1Factory1*)Unsafe.AsPointer(ref this), classId);

	/// <summary>Calls slot 25 (GetRegisteredEffects_26) of the native method table.</summary>
	internal unsafe HRESULT GetRegisteredEffects(Guid* effects, uint effectsCount, uint* effectsReturned, uint* effectsRegistered) => ((delegate* unmanaged[Stdcall]<ID2D1Factory1*, Guid*, uint, uint*, uint*, HRESULT>)lpVtbl[25])((ID2D1Factory1*)Unsafe.AsPointer(ref this), effects, effectsCount, effectsReturned, effectsRegistered);

	/// <summary>Calls slot 26 (GetEffectProperties_27) of the native method table.</summary>
	internal unsafe HRESULT GetEffectProperties(Guid* effectId, ID2D1Properties** properties) => ((delegate* unmanaged[Stdcall]<ID2D1Factory1*, Guid*, ID2D1Properties**, HRESULT>)lpVtbl[26])((ID2D1Factory1*)Unsafe.AsPointer(ref this), effectId, properties);
}

internal unsafe partial struct ID2D1GdiMetafile
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1GdiMetafile*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1GdiMetafile*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 5 (GetBounds_6) of the native method table.</summary>
	internal unsafe HRESULT GetBounds(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds) => ((delegate* unmanaged[Stdcall]<ID2D1GdiMetafile*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, HRESULT>)lpVtbl[5])((ID2D1GdiMetafile*)Unsafe.AsPointer(ref this), bounds);
}

internal unsafe partial struct ID2D1GdiMetafileSink
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1GdiMetafileSink*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1GdiMetafileSink*)Unsafe.AsPointer(ref this), riid, ppvObject);
}

internal unsafe partial struct ID2D1Geometry
{
	/// <summary>Calls slot 0 (QueryInterface5) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1Geometry*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1Geometry*)Unsafe.AsPointer(ref this), riid, ppvObject);
}

internal unsafe partial struct ID2D1GeometrySink
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1GeometrySink*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1GeometrySink*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 6 (AddLines_7) of the native method table.</summary>
	internal unsafe void AddLines(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* points, uint pointsCount) => ((delegate* unmanaged[Stdcall]<ID2D1GeometrySink*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*, uint, void>)lpVtbl[6])((ID2D1GeometrySink*)Unsafe.AsPointer(ref this), points, pointsCount);

	/// <summary>Calls slot 7 (AddBeziers_8) of the native method table.</summary>
	internal unsafe void AddBeziers(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT* beziers, uint beziersCount) => ((delegate* unmanaged[Stdcall]<ID2D1GeometrySink*, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT*, uint, void>)lpVtbl[7])((ID2D1GeometrySink*)Unsafe.AsPointer(ref this), beziers, beziersCount);

	/// <summary>Calls slot 11 (AddBezier_12) of the native method table.</summary>
	internal unsafe void AddBezier(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT* bezier) => ((delegate* unmanaged[Stdcall]<ID2D1GeometrySink*, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT*, void>)lpVtbl[11])((ID2D1GeometrySink*)Unsafe.AsPointer(ref this), bezier);

	/// <summary>Calls slot 12 (AddQuadraticBezier_13) of the native method table.</summary>
	internal unsafe void AddQuadraticBezier(global::Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT* bezier) => ((delegate* unmanaged[Stdcall]<ID2D1GeometrySink*, global::Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT*, void>)lpVtbl[12])((ID2D1GeometrySink*)Unsafe.AsPointer(ref this), bezier);

	/// <summary>Calls slot 13 (AddQuadraticBeziers_14) of the native method table.</summary>
	internal unsafe void AddQuadraticBeziers(global::Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT* beziers, uint beziersCount) => ((delegate* unmanaged[Stdcall]<ID2D1GeometrySink*, global::Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT*, uint, void>)lpVtbl[13])((ID2D1GeometrySink*)Unsafe.AsPointer(ref this), beziers, beziersCount);

	/// <summary>Calls slot 14 (AddArc_15) of the native method table.</summary>
	internal unsafe void AddArc(global::Windows.Win32.Graphics.Direct2D.D2D1_ARC_SEGMENT* arc) => ((delegate* unmanaged[Stdcall]<ID2D1GeometrySink*, global::Windows.Win32.Graphics.Direct2D.D2D1_ARC_SEGMENT*, void>)lpVtbl[14])((ID2D1GeometrySink*)Unsafe.AsPointer(ref this), arc);
}

internal unsafe partial struct ID2D1GradientMesh
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1GradientMesh*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1GradientMesh*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 5 (GetPatches_6) of the native method table.</summary>
	internal unsafe HRESULT GetPatches(uint startIndex, global::Windows.Win32.Graphics.Direct2D.D2D1_GRADIENT_MESH_PATCH* patches, uint patchesCount) => ((delegate* unmanaged[Stdcall]<ID2D1GradientMesh*, uint, global::Windows.Win32.Graphics.Direct2D.D2D1_GRADIENT_MESH_PATCH*, uint, HRESULT>)lpVtbl[5])((ID2D1GradientMesh*)Unsafe.AsPointer(ref this), startIndex, patches, patchesCount);
}

internal unsafe partial struct ID2D1GradientStopCollection
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1GradientStopCollection*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1GradientStopCollection*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 5 (GetGradientStops_6) of the native method table.</summary>
	internal unsafe void GetGradientStops(D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount) => ((delegate* unmanaged[Stdcall]<ID2D1GradientStopCollection*, D2D1_GRADIENT_STOP*, uint, void>)lpVtbl[5])((ID2D1GradientStopCollection*)Unsafe.AsPointer(ref this), gradientStops, gradientStopsCount);
}

internal unsafe partial struct ID2D1HwndRenderTarget
{
	/// <summary>Calls slot 0 (QueryInterface7) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 4 (CreateBitmap5) of the native method table.</summary>
	internal unsafe Foundation.HRESULT CreateBitmap(D2D_SIZE_U size, void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, Foundation.HRESULT>)lpVtbl[4])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), size, srcData, pitch, bitmapProperties, bitmap);

	/// <summary>Calls slot 9 (CreateGradientStopCollection5) of the native method table.</summary>
	internal unsafe Foundation.HRESULT CreateGradientStopCollection(D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_GRADIENT_STOP*, uint, D2D1_GAMMA, D2D1_EXTEND_MODE, ID2D1GradientStopCollection**, Foundation.HRESULT>)lpVtbl[9])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), gradientStops, gradientStopsCount, colorInterpolationGamma, extendMode, gradientStopCollection);

	/// <summary>Calls slot 16 (DrawRectangle5) of the native method table.</summary>
	internal unsafe void DrawRectangle(D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_RECT_F*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[16])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), rect, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 17 (FillRectangle5) of the native method table.</summary>
	internal unsafe void FillRectangle(D2D_RECT_F* rect, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_RECT_F*, ID2D1Brush*, void>)lpVtbl[17])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), rect, brush);

	/// <summary>Calls slot 18 (DrawRoundedRectangle5) of the native method table.</summary>
	internal unsafe void DrawRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_ROUNDED_RECT*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[18])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), roundedRect, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 19 (FillRoundedRectangle5) of the native method table.</summary>
	internal unsafe void FillRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_ROUNDED_RECT*, ID2D1Brush*, void>)lpVtbl[19])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), roundedRect, brush);

	/// <summary>Calls slot 20 (DrawEllipse5) of the native method table.</summary>
	internal unsafe void DrawEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_ELLIPSE*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[20])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), ellipse, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 21 (FillEllipse5) of the native method table.</summary>
	internal unsafe void FillEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_ELLIPSE*, ID2D1Brush*, void>)lpVtbl[21])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), ellipse, brush);

	/// <summary>Calls slot 27 (DrawText5) of the native method table.</summary>
	internal unsafe void DrawText(PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE, void>)lpVtbl[27])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), @string, stringLength, textFormat, layoutRect, defaultFillBrush, options, measuringMode);

	/// <summary>Calls slot 29 (DrawGlyphRun5) of the native method table.</summary>
	internal unsafe void DrawGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, DWRITE_MEASURING_MODE, void>)lpVtbl[29])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), baselineOrigin, glyphRun, foregroundBrush, measuringMode);

	/// <summary>Calls slot 30 (SetTransform5) of the native method table.</summary>
	internal unsafe void SetTransform(D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_MATRIX_3X2_F*, void>)lpVtbl[30])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 31 (GetTransform5) of the native method table.</summary>
	internal unsafe void GetTransform(D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_MATRIX_3X2_F*, void>)lpVtbl[31])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 40 (PushLayer5) of the native method table.</summary>
	internal unsafe void PushLayer(D2D1_LAYER_PARAMETERS* layerParameters, ID2D1Layer* layer) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_LAYER_PARAMETERS*, ID2D1Layer*, void>)lpVtbl[40])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), layerParameters, layer);

	/// <summary>Calls slot 45 (PushAxisAlignedClip5) of the native method table.</summary>
	internal unsafe void PushAxisAlignedClip(D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_RECT_F*, D2D1_ANTIALIAS_MODE, void>)lpVtbl[45])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), clipRect, antialiasMode);

	/// <summary>Calls slot 52 (GetDpi5) of the native method table.</summary>
	internal unsafe void GetDpi(float* dpiX, float* dpiY) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, float*, float*, void>)lpVtbl[52])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), dpiX, dpiY);

	/// <summary>Calls slot 56 (IsSupported5) of the native method table.</summary>
	internal unsafe Foundation.BOOL IsSupported(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D1_RENDER_TARGET_PROPERTIES*, Foundation.BOOL>)lpVtbl[56])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), renderTargetProperties);

	/// <summary>Calls slot 58 (Resize2) of the native method table.</summary>
	internal unsafe Foundation.HRESULT Resize(D2D_SIZE_U* pixelSize) => ((delegate* unmanaged[Stdcall]<ID2D1HwndRenderTarget*, D2D_SIZE_U*, Foundation.HRESULT>)lpVtbl[58])((ID2D1HwndRenderTarget*)Unsafe.AsPointer(ref this), pixelSize);
}

internal unsafe partial struct ID2D1Image
{
	/// <summary>Calls slot 0 (QueryInterfaceSlot) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1Image*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1Image*)Unsafe.AsPointer(ref this), riid, ppvObject);
}

internal unsafe partial struct ID2D1ImageBrush
{
	/// <summary>Calls slot 0 (QueryInterfaceSlot) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1ImageBrush*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 5 (SetTransformSlot) of the native method table.</summary>
	internal unsafe void SetTransform(D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, D2D_MATRIX_3X2_F*, void>)lpVtbl[5])((ID2D1ImageBrush*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 7 (GetTransformSlot) of the native method table.</summary>
	internal unsafe void GetTransform(D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, D2D_MATRIX_3X2_F*, void>)lpVtbl[7])((ID2D1ImageBrush*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 12 (SetSourceRectangleSlot) of the native method table.</summary>
	internal unsafe void SetSourceRectangle(D2D_RECT_F* sourceRectangle) => ((delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, D2D_RECT_F*, void>)lpVtbl[12])((ID2D1ImageBrush*)Unsafe.AsPointer(ref this), sourceRectangle);

	/// <summary>Calls slot 17 (GetSourceRectangleSlot) of the native method table.</summary>
	internal unsafe void GetSourceRectangle(D2D_RECT_F* sourceRectangle) => ((delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, D2D_RECT_F*, void>)lpVtbl[17])((ID2D1ImageBrush*)Unsafe.AsPointer(ref this), sourceRectangle);
}

internal unsafe partial struct ID2D1ImageSourceFromWic
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1ImageSourceFromWic*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1ImageSourceFromWic*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 5 (TryReclaimResources_6) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT TryReclaimResources(global::Windows.Win32.Foundation.BOOL* resourcesDiscarded) => ((delegate* unmanaged[Stdcall]<ID2D1ImageSourceFromWic*, global::Windows.Win32.Foundation.BOOL*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[5])((ID2D1ImageSourceFromWic*)Unsafe.AsPointer(ref this), resourcesDiscarded);
}

internal unsafe partial struct ID2D1Ink
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1Ink*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1Ink*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 4 (SetStartPoint_5) of the native method table.</summary>
	internal unsafe void SetStartPoint(D2D1_INK_POINT* startPoint) => ((delegate* unmanaged[Stdcall]<ID2D1Ink*, D2D1_INK_POINT*, void>)lpVtbl[4])((ID2D1Ink*)Unsafe.AsPointer(ref this), startPoint);

	/// <summary>Calls slot 6 (AddSegments_7) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT AddSegments(D2D1_INK_BEZIER_SEGMENT* segments, uint segmentsCount) => ((delegate* unmanaged[Stdcall]<ID2D1Ink*, D2D1_INK_BEZIER_SEGMENT*, uint, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[6])((ID2D1Ink*)Unsafe.AsPointer(ref this), segments, segmentsCount);

	/// <summary>Calls slot 8 (SetSegments_9) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT SetSegments(uint startSegment, D2D1_INK_BEZIER_SEGMENT* segments, uint segmentsCount) => ((delegate* unmanaged[Stdcall]<ID2D1Ink*, uint, D2D1_INK_BEZIER_SEGMENT*, uint, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[8])((ID2D1Ink*)Unsafe.AsPointer(ref this), startSegment, segments, segmentsCount);

	/// <summary>Calls slot 9 (SetSegmentAtEnd_10) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT SetSegmentAtEnd(D2D1_INK_BEZIER_SEGMENT* segment) => ((delegate* unmanaged[Stdcall]<ID2D1Ink*, D2D1_INK_BEZIER_SEGMENT*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[9])((ID2D1Ink*)Unsafe.AsPointer(ref this), segment);

	/// <summary>Calls slot 11 (GetSegments_12) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetSegments(uint startSegment, D2D1_INK_BEZIER_SEGMENT* segments, uint segmentsCount) => ((delegate* unmanaged[Stdcall]<ID2D1Ink*, uint, D2D1_INK_BEZIER_SEGMENT*, uint, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[11])((ID2D1Ink*)Unsafe.AsPointer(ref this), startSegment, segments, segmentsCount);
}

internal unsafe partial struct ID2D1InkStyle
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1InkStyle*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1InkStyle*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 4 (SetNibTransform_5) of the native method table.</summary>
	internal unsafe void SetNibTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1InkStyle*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, void>)lpVtbl[4])((ID2D1InkStyle*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 5 (GetNibTransform_6) of the native method table.</summary>
	internal unsafe void GetNibTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1InkStyle*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, void>)lpVtbl[5])((ID2D1InkStyle*)Unsafe.AsPointer(ref this), transform);
}

internal unsafe partial struct ID2D1Layer
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1Layer*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1Layer*)Unsafe.AsPointer(ref this), riid, ppvObject);
}

internal unsafe partial struct ID2D1LinearGradientBrush
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1LinearGradientBrush*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1LinearGradientBrush*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 5 (SetTransform_6) of the native method table.</summary>
	internal unsafe void SetTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1LinearGradientBrush*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, void>)lpVtbl[5])((ID2D1LinearGradientBrush*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 7 (GetTransform_8) of the native method table.</summary>
	internal unsafe void GetTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1LinearGradientBrush*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, void>)lpVtbl[7])((ID2D1LinearGradientBrush*)Unsafe.AsPointer(ref this), transform);
}

internal unsafe partial struct ID2D1LookupTable3D
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1LookupTable3D*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1LookupTable3D*)Unsafe.AsPointer(ref this), riid, ppvObject);
}

internal unsafe partial struct ID2D1Mesh
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1Mesh*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1Mesh*)Unsafe.AsPointer(ref this), riid, ppvObject);
}

internal unsafe partial struct ID2D1PathGeometry
{
	/// <summary>Calls slot 0 (QueryInterfaceSlot) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1PathGeometry*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 19 (GetSegmentCountSlot) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetSegmentCount(uint* count) => ((delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, uint*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[19])((ID2D1PathGeometry*)Unsafe.AsPointer(ref this), count);

	/// <summary>Calls slot 20 (GetFigureCountSlot) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetFigureCount(uint* count) => ((delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, uint*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[20])((ID2D1PathGeometry*)Unsafe.AsPointer(ref this), count);
}

internal unsafe partial struct ID2D1PathGeometry1
{
	/// <summary>Calls slot 0 (QueryInterface8) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1PathGeometry1*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1PathGeometry1*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 19 (GetSegmentCount2) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetSegmentCount(uint* count) => ((delegate* unmanaged[Stdcall]<ID2D1PathGeometry1*, uint*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[19])((ID2D1PathGeometry1*)Unsafe.AsPointer(ref this), count);

	/// <summary>Calls slot 20 (GetFigureCount2) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetFigureCount(uint* count) => ((delegate* unmanaged[Stdcall]<ID2D1PathGeometry1*, uint*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[20])((ID2D1PathGeometry1*)Unsafe.AsPointer(ref this), count);
}

internal unsafe partial struct ID2D1PrintControl
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1PrintControl*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1PrintControl*)Unsafe.AsPointer(ref this), riid, ppvObject);
}

internal unsafe partial struct ID2D1Properties
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1Properties*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1Properties*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 7 (GetPropertyIndex_8) of the native method table.</summary>
	internal unsafe uint GetPropertyIndex(Windows.Win32.Foundation.PCWSTR name) => ((delegate* unmanaged[Stdcall]<ID2D1Properties*, Windows.Win32.Foundation.PCWSTR, uint>)lpVtbl[7])((ID2D1Properties*)Unsafe.AsPointer(ref this), name);

	/// <summary>Calls slot 8 (SetValueByName_9) of the native method table.</summary>
	internal unsafe HRESULT SetValueByName(Windows.Win32.Foundation.PCWSTR name, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize) => ((delegate* unmanaged[Stdcall]<ID2D1Properties*, Windows.Win32.Foundation.PCWSTR, D2D1_PROPERTY_TYPE, byte*, uint, HRESULT>)lpVtbl[8])((ID2D1Properties*)Unsafe.AsPointer(ref this), name, type, data, dataSize);

	/// <summary>Calls slot 9 (SetValue_10) of the native method table.</summary>
	internal unsafe HRESULT SetValue(uint index, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize) => ((delegate* unmanaged[Stdcall]<ID2D1Properties*, uint, D2D1_PROPERTY_TYPE, byte*, uint, HRESULT>)lpVtbl[9])((ID2D1Properties*)Unsafe.AsPointer(ref this), index, type, data, dataSize);

	/// <summary>Calls slot 10 (GetValueByName_11) of the native method table.</summary>
	internal unsafe HRESULT GetValueByName(Windows.Win32.Foundation.PCWSTR name, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize) => ((delegate* unmanaged[Stdcall]<ID2D1Properties*, Windows.Win32.Foundation.PCWSTR, D2D1_PROPERTY_TYPE, byte*, uint, HRESULT>)lpVtbl[10])((ID2D1Properties*)Unsafe.AsPointer(ref this), name, type, data, dataSize);

	/// <summary>Calls slot 11 (GetValue_12) of the native method table.</summary>
	internal unsafe HRESULT GetValue(uint index, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize) => ((delegate* unmanaged[Stdcall]<ID2D1Properties*, uint, D2D1_PROPERTY_TYPE, byte*, uint, HRESULT>)lpVtbl[11])((ID2D1Properties*)Unsafe.AsPointer(ref this), index, type, data, dataSize);
}

internal unsafe partial struct ID2D1RadialGradientBrush
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1RadialGradientBrush*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 5 (SetTransform_6) of the native method table.</summary>
	internal unsafe void SetTransform(D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, D2D_MATRIX_3X2_F*, void>)lpVtbl[5])((ID2D1RadialGradientBrush*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 7 (GetTransform_8) of the native method table.</summary>
	internal unsafe void GetTransform(D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, D2D_MATRIX_3X2_F*, void>)lpVtbl[7])((ID2D1RadialGradientBrush*)Unsafe.AsPointer(ref this), transform);
}

internal unsafe partial struct ID2D1RectangleGeometry
{
	/// <summary>Calls slot 0 (QueryInterfaceSlot) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1RectangleGeometry*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 17 (GetRectSlot) of the native method table.</summary>
	internal unsafe void GetRect(D2D_RECT_F* rect) => ((delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, D2D_RECT_F*, void>)lpVtbl[17])((ID2D1RectangleGeometry*)Unsafe.AsPointer(ref this), rect);
}

internal unsafe partial struct ID2D1RenderTarget
{
	/// <summary>Calls slot 0 (QueryInterface9) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1RenderTarget*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 4 (CreateBitmap6) of the native method table.</summary>
	internal unsafe HRESULT CreateBitmap(D2D_SIZE_U size, void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap) => ((delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**, HRESULT>)lpVtbl[4])((ID2D1RenderTarget*)Unsafe.AsPointer(ref this), size, srcData, pitch, bitmapProperties, bitmap);

	/// <summary>Calls slot 9 (CreateGradientStopCollection6) of the native method table.</summary>
	internal unsafe HRESULT CreateGradientStopCollection(D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection) => ((delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_GRADIENT_STOP*, uint, D2D1_GAMMA, D2D1_EXTEND_MODE, ID2D1GradientStopCollection**, HRESULT>)lpVtbl[9])((ID2D1RenderTarget*)Unsafe.AsPointer(ref this), gradientStops, gradientStopsCount, colorInterpolationGamma, extendMode, gradientStopCollection);

	/// <summary>Calls slot 16 (DrawRectangle6) of the native method table.</summary>
	internal unsafe void DrawRectangle(D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_RECT_F*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[16])((ID2D1RenderTarget*)Unsafe.AsPointer(ref this), rect, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 17 (FillRectangle6) of the native method table.</summary>
	internal unsafe void FillRectangle(D2D_RECT_F* rect, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_RECT_F*, ID2D1Brush*, void>)lpVtbl[17])((ID2D1RenderTarget*)Unsafe.AsPointer(ref this), rect, brush);

	/// <summary>Calls slot 18 (DrawRoundedRectangle6) of the native method table.</summary>
	internal unsafe void DrawRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_ROUNDED_RECT*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[18])((ID2D1RenderTarget*)Unsafe.AsPointer(ref this), roundedRect, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 19 (FillRoundedRectangle6) of the native method table.</summary>
	internal unsafe void FillRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_ROUNDED_RECT*, ID2D1Brush*, void>)lpVtbl[19])((ID2D1RenderTarget*)Unsafe.AsPointer(ref this), roundedRect, brush);

	/// <summary>Calls slot 20 (DrawEllipse6) of the native method table.</summary>
	internal unsafe void DrawEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle) => ((delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_ELLIPSE*, ID2D1Brush*, float, ID2D1StrokeStyle*, void>)lpVtbl[20])((ID2D1RenderTarget*)Unsafe.AsPointer(ref this), ellipse, brush, strokeWidth, strokeStyle);

	/// <summary>Calls slot 21 (FillEllipse6) of the native method table.</summary>
	internal unsafe void FillEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush) => ((delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_ELLIPSE*, ID2D1Brush*, void>)lpVtbl[21])((ID2D1RenderTarget*)Unsafe.AsPointer(ref this), ellipse, brush);

	/// <summary>Calls slot 27 (DrawText6) of the native method table.</summary>
	internal unsafe void DrawText(PCWSTR @string, uint stringLength, IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, PCWSTR, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE, void>)lpVtbl[27])((ID2D1RenderTarget*)Unsafe.AsPointer(ref this), @string, stringLength, textFormat, layoutRect, defaultFillBrush, options, measuringMode);

	/// <summary>Calls slot 29 (DrawGlyphRun6) of the native method table.</summary>
	internal unsafe void DrawGlyphRun(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, DWRITE_MEASURING_MODE measuringMode) => ((delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_POINT_2F, DWRITE_GLYPH_RUN*, ID2D1Brush*, DWRITE_MEASURING_MODE, void>)lpVtbl[29])((ID2D1RenderTarget*)Unsafe.AsPointer(ref this), baselineOrigin, glyphRun, foregroundBrush, measuringMode);

	/// <summary>Calls slot 30 (SetTransform6) of the native method table.</summary>
	internal unsafe void SetTransform(D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_MATRIX_3X2_F*, void>)lpVtbl[30])((ID2D1RenderTarget*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 31 (GetTransform6) of the native method table.</summary>
	internal unsafe void GetTransform(D2D_MATRIX_3X2_F* transform) => ((delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_MATRIX_3X2_F*, void>)lpVtbl[31])((ID2D1RenderTarget*)Unsafe.AsPointer(ref this), transform);

	/// <summary>Calls slot 40 (PushLayer6) of the native method table.</summary>
	internal unsafe void PushLayer(D2D1_LAYER_PARAMETERS* layerParameters, ID2D1Layer* layer) => ((delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_LAYER_PARAMETERS*, ID2D1Layer*, void>)lpVtbl[40])((ID2D1RenderTarget*)Unsafe.AsPointer(ref this), layerParameters, layer);

	/// <summary>Calls slot 45 (PushAxisAlignedClip6) of the native method table.</summary>
	internal unsafe void PushAxisAlignedClip(D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode) => ((delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D_RECT_F*, D2D1_ANTIALIAS_MODE, void>)lpVtbl[45])((ID2D1RenderTarget*)Unsafe.AsPointer(ref this), clipRect, antialiasMode);

	/// <summary>Calls slot 52 (GetDpi6) of the native method table.</summary>
	internal unsafe void GetDpi(float* dpiX, float* dpiY) => ((delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, float*, float*, void>)lpVtbl[52])((ID2D1RenderTarget*)Unsafe.AsPointer(ref this), dpiX, dpiY);

	/// <summary>Calls slot 56 (IsSupported6) of the native method table.</summary>
	internal unsafe BOOL IsSupported(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties) => ((delegate* unmanaged[Stdcall]<ID2D1RenderTarget*, D2D1_RENDER_TARGET_PROPERTIES*, BOOL>)lpVtbl[56])((ID2D1RenderTarget*)Unsafe.AsPointer(ref this), renderTargetProperties);
}

internal unsafe partial struct ID2D1Resource
{
	/// <summary>Calls slot 0 (QueryInterfacePointer) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1Resource*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1Resource*)Unsafe.AsPointer(ref this), riid, ppvObject);
}

internal unsafe partial struct ID2D1RoundedRectangleGeometry
{
	/// <summary>Calls slot 0 (QueryInterfaceSlot) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1RoundedRectangleGeometry*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1RoundedRectangleGeometry*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 17 (GetRoundedRectSlot) of the native method table.</summary>
	internal unsafe void GetRoundedRect(D2D1_ROUNDED_RECT* roundedRect) => ((delegate* unmanaged[Stdcall]<ID2D1RoundedRectangleGeometry*, D2D1_ROUNDED_RECT*, void>)lpVtbl[17])((ID2D1RoundedRectangleGeometry*)Unsafe.AsPointer(ref this), roundedRect);
}

internal unsafe partial struct ID2D1StrokeStyle
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1StrokeStyle*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1StrokeStyle*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 12 (GetDashes_13) of the native method table.</summary>
	internal unsafe void GetDashes(float* dashes, uint dashesCount) => ((delegate* unmanaged[Stdcall]<ID2D1StrokeStyle*, float*, uint, void>)lpVtbl[12])((ID2D1StrokeStyle*)Unsafe.AsPointer(ref this), dashes, dashesCount);
}

internal unsafe partial struct ID2D1StrokeStyle1
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1StrokeStyle1*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1StrokeStyle1*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 12 (GetDashes_13) of the native method table.</summary>
	internal unsafe void GetDashes(float* dashes, uint dashesCount) => ((delegate* unmanaged[Stdcall]<ID2D1StrokeStyle1*, float*, uint, void>)lpVtbl[12])((ID2D1StrokeStyle1*)Unsafe.AsPointer(ref this), dashes, dashesCount);
}

internal unsafe partial struct ID2D1SvgAttribute
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1SvgAttribute*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1SvgAttribute*)Unsafe.AsPointer(ref this), riid, ppvObject);
}

internal unsafe partial struct ID2D1SvgDocument
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1SvgDocument*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 8 (FindElementById_9) of the native method table.</summary>
	internal unsafe HRESULT FindElementById(PCWSTR id, ID2D1SvgElement** svgElement) => ((delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, PCWSTR, ID2D1SvgElement**, HRESULT>)lpVtbl[8])((ID2D1SvgDocument*)Unsafe.AsPointer(ref this), id, svgElement);

	/// <summary>Calls slot 12 (CreateStrokeDashArray_13) of the native method table.</summary>
	internal unsafe HRESULT CreateStrokeDashArray(D2D1_SVG_LENGTH* dashes, uint dashesCount, ID2D1SvgStrokeDashArray** strokeDashArray) => ((delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, D2D1_SVG_LENGTH*, uint, ID2D1SvgStrokeDashArray**, HRESULT>)lpVtbl[12])((ID2D1SvgDocument*)Unsafe.AsPointer(ref this), dashes, dashesCount, strokeDashArray);

	/// <summary>Calls slot 13 (CreatePointCollection_14) of the native method table.</summary>
	internal unsafe HRESULT CreatePointCollection(D2D_POINT_2F* points, uint pointsCount, ID2D1SvgPointCollection** pointCollection) => ((delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, D2D_POINT_2F*, uint, ID2D1SvgPointCollection**, HRESULT>)lpVtbl[13])((ID2D1SvgDocument*)Unsafe.AsPointer(ref this), points, pointsCount, pointCollection);

	/// <summary>Calls slot 14 (CreatePathData_15) of the native method table.</summary>
	internal unsafe HRESULT CreatePathData(float* segmentData, uint segmentDataCount, D2D1_SVG_PATH_COMMAND* commands, uint commandsCount, ID2D1SvgPathData** pathData) => ((delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, float*, uint, D2D1_SVG_PATH_COMMAND*, uint, ID2D1SvgPathData**, HRESULT>)lpVtbl[14])((ID2D1SvgDocument*)Unsafe.AsPointer(ref this), segmentData, segmentDataCount, commands, commandsCount, pathData);
}

internal unsafe partial struct ID2D1SvgElement
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1SvgElement*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1SvgElement*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 18 (CreateChild_19) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT CreateChild(global::Windows.Win32.Foundation.PCWSTR tagName, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement** newChild) => ((delegate* unmanaged[Stdcall]<ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement**, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[18])((ID2D1SvgElement*)Unsafe.AsPointer(ref this), tagName, newChild);

	/// <summary>Calls slot 19 (IsAttributeSpecified_20) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.BOOL IsAttributeSpecified(global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Foundation.BOOL* inherited) => ((delegate* unmanaged[Stdcall]<ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Foundation.BOOL*, global::Windows.Win32.Foundation.BOOL>)lpVtbl[19])((ID2D1SvgElement*)Unsafe.AsPointer(ref this), name, inherited);

	/// <summary>Calls slot 22 (GetSpecifiedAttributeNameLength_23) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetSpecifiedAttributeNameLength(uint index, uint* nameLength, global::Windows.Win32.Foundation.BOOL* inherited) => ((delegate* unmanaged[Stdcall]<ID2D1SvgElement*, uint, uint*, global::Windows.Win32.Foundation.BOOL*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[22])((ID2D1SvgElement*)Unsafe.AsPointer(ref this), index, nameLength, inherited);

	/// <summary>Calls slot 23 (RemoveAttribute_24) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT RemoveAttribute(global::Windows.Win32.Foundation.PCWSTR name) => ((delegate* unmanaged[Stdcall]<ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[23])((ID2D1SvgElement*)Unsafe.AsPointer(ref this), name);

	/// <summary>Calls slot 24 (SetTextValue_25) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT SetTextValue(global::Windows.Win32.Foundation.PCWSTR name, uint nameCount) => ((delegate* unmanaged[Stdcall]<ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, uint, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[24])((ID2D1SvgElement*)Unsafe.AsPointer(ref this), name, nameCount);

	/// <summary>Calls slot 27 (SetAttributeValue_28) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT SetAttributeValue(global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgAttribute* value) => ((delegate* unmanaged[Stdcall]<ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgAttribute*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[27])((ID2D1SvgElement*)Unsafe.AsPointer(ref this), name, value);

	/// <summary>Calls slot 28 (SetAttributeValue_29) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT SetAttributeValue(global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_POD_TYPE type, void* value, uint valueSizeInBytes) => ((delegate* unmanaged[Stdcall]<ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_POD_TYPE, void*, uint, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[28])((ID2D1SvgElement*)Unsafe.AsPointer(ref this), name, type, value, valueSizeInBytes);

	/// <summary>Calls slot 29 (SetAttributeValue_30) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT SetAttributeValue(global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE type, global::Windows.Win32.Foundation.PCWSTR value) => ((delegate* unmanaged[Stdcall]<ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[29])((ID2D1SvgElement*)Unsafe.AsPointer(ref this), name, type, value);

	/// <summary>Calls slot 30 (GetAttributeValue_31) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetAttributeValue(global::Windows.Win32.Foundation.PCWSTR name, global::System.Guid* riid, void** value) => ((delegate* unmanaged[Stdcall]<ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[30])((ID2D1SvgElement*)Unsafe.AsPointer(ref this), name, riid, value);

	/// <summary>Calls slot 31 (GetAttributeValue_32) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetAttributeValue(global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_POD_TYPE type, void* value, uint valueSizeInBytes) => ((delegate* unmanaged[Stdcall]<ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_POD_TYPE, void*, uint, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[31])((ID2D1SvgElement*)Unsafe.AsPointer(ref this), name, type, value, valueSizeInBytes);

	/// <summary>Calls slot 32 (GetAttributeValue_33) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetAttributeValue(global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE type, global::Windows.Win32.Foundation.PWSTR value, uint valueCount) => ((delegate* unmanaged[Stdcall]<ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE, global::Windows.Win32.Foundation.PWSTR, uint, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[32])((ID2D1SvgElement*)Unsafe.AsPointer(ref this), name, type, value, valueCount);

	/// <summary>Calls slot 33 (GetAttributeValueLength_34) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetAttributeValueLength(global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE type, uint* valueLength) => ((delegate* unmanaged[Stdcall]<ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE, uint*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[33])((ID2D1SvgElement*)Unsafe.AsPointer(ref this), name, type, valueLength);
}

internal unsafe partial struct ID2D1SvgPointCollection
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1SvgPointCollection*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1SvgPointCollection*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 7 (UpdatePoints_8) of the native method table.</summary>
	internal unsafe HRESULT UpdatePoints(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* points, uint pointsCount, uint startIndex) => ((delegate* unmanaged[Stdcall]<ID2D1SvgPointCollection*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*, uint, uint, HRESULT>)lpVtbl[7])((ID2D1SvgPointCollection*)Unsafe.AsPointer(ref this), points, pointsCount, startIndex);

	/// <summary>Calls slot 8 (GetPoints_9) of the native method table.</summary>
	internal unsafe HRESULT GetPoints(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* points, uint pointsCount, uint startIndex) => ((delegate* unmanaged[Stdcall]<ID2D1SvgPointCollection*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*, uint, uint, HRESULT>)lpVtbl[8])((ID2D1SvgPointCollection*)Unsafe.AsPointer(ref this), points, pointsCount, startIndex);
}

internal unsafe partial struct ID2D1SvgStrokeDashArray
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1SvgStrokeDashArray*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1SvgStrokeDashArray*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 7 (UpdateDashes_8) of the native method table.</summary>
	internal unsafe HRESULT UpdateDashes(D2D1_SVG_LENGTH* dashes, uint dashesCount, uint startIndex) => ((delegate* unmanaged[Stdcall]<ID2D1SvgStrokeDashArray*, D2D1_SVG_LENGTH*, uint, uint, HRESULT>)lpVtbl[7])((ID2D1SvgStrokeDashArray*)Unsafe.AsPointer(ref this), dashes, dashesCount, startIndex);

	/// <summary>Calls slot 8 (UpdateDashes_9) of the native method table.</summary>
	internal unsafe HRESULT UpdateDashes(float* dashes, uint dashesCount, uint startIndex) => ((delegate* unmanaged[Stdcall]<ID2D1SvgStrokeDashArray*, float*, uint, uint, HRESULT>)lpVtbl[8])((ID2D1SvgStrokeDashArray*)Unsafe.AsPointer(ref this), dashes, dashesCount, startIndex);

	/// <summary>Calls slot 9 (GetDashes_10) of the native method table.</summary>
	internal unsafe HRESULT GetDashes(D2D1_SVG_LENGTH* dashes, uint dashesCount, uint startIndex) => ((delegate* unmanaged[Stdcall]<ID2D1SvgStrokeDashArray*, D2D1_SVG_LENGTH*, uint, uint, HRESULT>)lpVtbl[9])((ID2D1SvgStrokeDashArray*)Unsafe.AsPointer(ref this), dashes, dashesCount, startIndex);

	/// <summary>Calls slot 10 (GetDashes_11) of the native method table.</summary>
	internal unsafe HRESULT GetDashes(float* dashes, uint dashesCount, uint startIndex) => ((delegate* unmanaged[Stdcall]<ID2D1SvgStrokeDashArray*, float*, uint, uint, HRESULT>)lpVtbl[10])((ID2D1SvgStrokeDashArray*)Unsafe.AsPointer(ref this), dashes, dashesCount, startIndex);
}

internal unsafe partial struct ID2D1TessellationSink
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<ID2D1TessellationSink*, Guid*, void**, HRESULT>)lpVtbl[0])((ID2D1TessellationSink*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 3 (AddTriangles_4) of the native method table.</summary>
	internal unsafe void AddTriangles(D2D1_TRIANGLE* triangles, uint trianglesCount) => ((delegate* unmanaged[Stdcall]<ID2D1TessellationSink*, D2D1_TRIANGLE*, uint, void>)lpVtbl[3])((ID2D1TessellationSink*)Unsafe.AsPointer(ref this), triangles, trianglesCount);
}
