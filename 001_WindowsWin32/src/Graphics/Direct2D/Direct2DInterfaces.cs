/*
 * Declares the managed views of Direct2D COM interfaces through which the program calls native
 * drawing objects. Each struct holds a method-table pointer and, in most cases, an interface
 * identifier, and each nested Interface lists native methods in the order of their table slots.
 * For a ComImport IUnknown interface the runtime places QueryInterface, AddRef and Release in
 * slots 0 to 2 and then the declared methods in order, so a method's position in its list decides
 * which native entry a call reaches. That is why the three device-context levels repeat the
 * methods of the levels below them before adding their own. With PreserveSig, HRESULTs come back
 * as plain values for the caller to check, and pointer-to-pointer out parameters hand back COM
 * references that the caller must release. The structs at the end hold only the table pointer, and
 * several of them appear as pointer types in the signatures above.
 */
namespace Windows.Win32.Graphics.Direct2D;

/// <summary>Holds a saved drawing state (antialias modes, tags, transform) of a render target.</summary>
[global::System.Runtime.InteropServices.Guid("28506E39-EBF6-46A1-BB47-FD85565AB957")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1DrawingStateBlock : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x28506E39, 0xEBF6, 0x46A1, 0xBB, 0x47, 0xFD, 0x85, 0x56, 0x5A, 0xB9, 0x57);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("28506E39-EBF6-46A1-BB47-FD85565AB957")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : ID2D1Resource.Interface
	{
		/// <summary>
		/// Zero-based slot 3, the first slot after IUnknown. It is redeclared with new because a
		/// ComImport interface's table holds only the methods it declares itself. Dropping this
		/// line would move GetDescription and SetDescription down one slot each, and their calls
		/// would reach the wrong native entry.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetFactory(ID2D1Factory** factory);

		/// <summary>
		/// Slot 4. The pointer must address writable storage for one
		/// D2D1_DRAWING_STATE_DESCRIPTION. The method returns void, so there is no failure code to
		/// check.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void GetDescription(D2D1_DRAWING_STATE_DESCRIPTION* stateDescription);

		/// <summary>
		/// Slot 5. It replaces the saved values with those in the struct, and a later
		/// RestoreDrawingState that receives this block applies them to a render target.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void SetDescription(D2D1_DRAWING_STATE_DESCRIPTION* stateDescription);
	}
}

/// <summary>A drawing state block that also saves primitive blend and unit mode.</summary>
[global::System.Runtime.InteropServices.Guid("689F1F85-C72E-4E33-8F19-85754EFD5ACE")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1DrawingStateBlock1 : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x689F1F85, 0xC72E, 0x4E33, 0x8F, 0x19, 0x85, 0x75, 0x4E, 0xFD, 0x5A, 0xCE);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("689F1F85-C72E-4E33-8F19-85754EFD5ACE")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : ID2D1DrawingStateBlock.Interface
	{
		/// <summary>
		/// Slot 3. Every entry from here down to GetTextRenderingParams repeats the base block's
		/// layout, so the block's own Description1 methods land in slots 8 and 9.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetFactory(ID2D1Factory** factory);

		/// <summary>
		/// Slot 4, the older struct's getter. C# chooses between this method and the one at slot 8
		/// only by the pointer's element type, so passing the wrong struct type calls a different
		/// native entry.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetDescription(D2D1_DRAWING_STATE_DESCRIPTION* stateDescription);

		/// <summary>
		/// Slot 5, the older struct's setter. Both older-struct methods must stay ahead of the
		/// text-rendering pair to keep their slot numbers.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetDescription(D2D1_DRAWING_STATE_DESCRIPTION* stateDescription);

		/// <summary>
		/// Slot 6. The parameter carries the Optional mark, so a null pointer is an accepted
		/// argument.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetTextRenderingParams([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams* textRenderingParams);

		/// <summary>
		/// Slot 7. The callee writes an interface pointer into the caller's variable. When that
		/// pointer is non-null, it carries a reference that the caller owns and must release under
		/// COM out-parameter rules.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetTextRenderingParams(global::Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams** textRenderingParams);

		/// <summary>
		/// Slot 8, the first of the block's own slots. It takes the extended description struct,
		/// and any slot added later must come after slot 9.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void GetDescription(D2D1_DRAWING_STATE_DESCRIPTION1* stateDescription);

		/// <summary>
		/// Slot 9, the setter that mirrors slot 8. The declaration above and this one are the only
		/// methods here not marked new, which shows they are this interface's own additions.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void SetDescription(D2D1_DRAWING_STATE_DESCRIPTION1* stateDescription);
	}
}

/// <summary>A device context that can draw pre-tessellated geometry realizations (Windows 8.1).</summary>
[global::System.Runtime.InteropServices.Guid("D37F57E4-6908-459F-A199-E72F24F79987")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1DeviceContext1 : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0xD37F57E4, 0x6908, 0x459F, 0xA1, 0x99, 0xE7, 0x2F, 0x24, 0xF7, 0x99, 0x87);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("D37F57E4-6908-459F-A199-E72F24F79987")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : ID2D1DeviceContext.Interface
	{
		/// <summary>
		/// Slot 3. The declarations from here through the four-argument FillOpacityMask repeat the
		/// base device context's table in native order, so the three methods this interface adds at
		/// the end keep slots 92 to 94.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetFactory(ID2D1Factory** factory);

		/// <summary>
		/// Slot 4, the render-target form, which takes D2D1_BITMAP_PROPERTIES and returns
		/// ID2D1Bitmap. The overload at slot 57 takes the 1-suffixed types, and the argument types
		/// alone decide which slot is called. srcData is optional. When it is given, pitch is the
		/// byte distance between rows: 256 pixels of four bytes each give 1024.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmap(global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, [global::System.Runtime.InteropServices.Optional] void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

		/// <summary>
		/// Slot 5. It builds a device bitmap from a WIC source, and its properties are optional.
		/// PreserveSig turns no failure into an exception, so the HRESULT is the only signal.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmapFromWicBitmap(global::Windows.Win32.Graphics.Imaging.IWICBitmapSource* wicBitmapSource, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

		/// <summary>
		/// Slot 6. riid names the interface type of the object that data points at, so the two
		/// arguments must describe the same object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateSharedBitmap(global::System.Guid* riid, void* data, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

		/// <summary>
		/// Slot 7, the older bitmap-brush overload. Each input except the out pointer is optional,
		/// and a bitmap can be supplied later through SetBitmap on the returned brush.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmapBrush([global::System.Runtime.InteropServices.Optional] ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_BRUSH_PROPERTIES* bitmapBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush** bitmapBrush);

		/// <summary>
		/// Slot 8. The color is passed by pointer to a float RGBA struct whose channels normally
		/// run from 0 to 1, so opaque mid grey is 0.5, 0.5, 0.5, 1.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateSolidColorBrush(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_COLOR_F* color, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1SolidColorBrush** solidColorBrush);

		/// <summary>
		/// Slot 9, the older stop-collection form with a gamma choice. gradientStops must address
		/// at least gradientStopsCount entries, because the pointer and the count travel as an
		/// unchecked pair.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateGradientStopCollection(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection);

		/// <summary>
		/// Slot 10. The collection's stop positions, from 0 to 1, are spread from the start point
		/// to the end point in the properties, so stops at 0 and 1 fall exactly on those two
		/// points.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateLinearGradientBrush(D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES* linearGradientBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1LinearGradientBrush** linearGradientBrush);

		/// <summary>
		/// Slot 11. It uses the same stop collection and brush properties as the linear form, while
		/// the radial properties give a centre, an origin offset and two radii instead of two
		/// points.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateRadialGradientBrush(D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES* radialGradientBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1RadialGradientBrush** radialGradientBrush);

		/// <summary>
		/// Slot 12. Each size and format argument may be null, which leaves that choice to this
		/// target's own values. The returned bitmap render target is a new reference that the
		/// caller must release.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateCompatibleRenderTarget([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F* desiredSize, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U* desiredPixelSize, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D1_PIXEL_FORMAT* desiredFormat, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS options, ID2D1BitmapRenderTarget** bitmapRenderTarget);

		/// <summary>
		/// Slot 13. The size is optional, and the returned layer is the object later passed to
		/// PushLayer.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateLayer([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F* size, ID2D1Layer** layer);

		/// <summary>
		/// Slot 14. It creates an empty mesh that is filled through its own interface and then
		/// drawn with FillMesh at slot 24.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateMesh(ID2D1Mesh** mesh);

		/// <summary>
		/// Slot 15. The two points pass by value, unlike the rectangle methods. strokeWidth is in
		/// device-independent units, so a width of 1.0 at 192 DPI covers two physical pixels.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawLine(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point0, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point1, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle);

		/// <summary>
		/// Slot 16. The stroke is centred on the rectangle's edge, so a width of 2.0 extends 1.0
		/// outside each side and 1.0 inside it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawRectangle(global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle);

		/// <summary>
		/// Slot 17, the fill counterpart of DrawRectangle, with no width or stroke-style arguments.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillRectangle(global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rect, ID2D1Brush* brush);

		/// <summary>
		/// Slot 18. D2D1_ROUNDED_RECT combines the rectangle with x and y corner radii, and radii
		/// of zero give square corners.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle);

		/// <summary>
		/// Slot 19, the fill counterpart of the rounded stroke at slot 18.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush);

		/// <summary>
		/// Slot 20. D2D1_ELLIPSE holds a centre and two radii, so a circle 10 units across with its
		/// top-left at the origin is centre (5,5) with radii 5 and 5.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle);

		/// <summary>
		/// Slot 21, the ellipse fill, which takes only the shape and a brush.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush);

		/// <summary>
		/// Slot 22. The geometry's own coordinates pass through the transform set at slot 30 before
		/// they reach the target.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle);

		/// <summary>
		/// Slot 23. opacityBrush is optional, and when it is given, its alpha scales the fill point
		/// by point.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, [global::System.Runtime.InteropServices.Optional] ID2D1Brush* opacityBrush);

		/// <summary>
		/// Slot 24. It draws a mesh made by CreateMesh at slot 14.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillMesh(ID2D1Mesh* mesh, ID2D1Brush* brush);

		/// <summary>
		/// Slot 25, the five-argument opacity-mask fill with a content kind. The four-argument form
		/// at slot 91 is a separate entry, and the argument list picks between them.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillOpacityMask(ID2D1Bitmap* opacityMask, ID2D1Brush* brush, D2D1_OPACITY_MASK_CONTENT content, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle);

		/// <summary>
		/// Slot 26, the older DrawBitmap, which takes D2D1_BITMAP_INTERPOLATION_MODE. The newer
		/// form at slot 85 takes D2D1_INTERPOLATION_MODE and an optional perspective matrix.
		/// Opacity runs from 0 to 1.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawBitmap(ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, float opacity, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawText(global::Windows.Win32.Foundation.PCWSTR @string, uint stringLength, global::Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat* textFormat, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode);

		/// <summary>
		/// Slot 28. The layout object already holds the text, width and format, so only an origin,
		/// a brush and options travel with the call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawTextLayout(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F origin, global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout* textLayout, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options);

		/// <summary>
		/// Slot 29, the four-argument glyph-run draw. The five-argument form with a run description
		/// sits at slot 82.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawGlyphRun(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode);

		/// <summary>
		/// Slot 30. The 3x2 matrix applies to every later drawing call until it is replaced. The
		/// identity matrix has 1s on its diagonal and zero translation.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform);

		/// <summary>
		/// Slot 31. It writes the current matrix into caller storage, and used with slot 30 it lets
		/// a caller save and restore the transform around a nested draw.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform);

		/// <summary>
		/// Slot 32. The mode applies to geometry drawn after the call, and text uses its own mode
		/// at slot 34.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetAntialiasMode(D2D1_ANTIALIAS_MODE antialiasMode);

		/// <summary>
		/// Slot 33. The enum comes back directly, because PreserveSig keeps the native return value
		/// instead of reading it as an HRESULT.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new D2D1_ANTIALIAS_MODE GetAntialiasMode();

		/// <summary>
		/// Slot 34. It sets the antialias mode used for text, separately from the geometry mode at
		/// slot 32.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetTextAntialiasMode(D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode);

		/// <summary>
		/// Slot 35, which returns the text mode set at slot 34.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new D2D1_TEXT_ANTIALIAS_MODE GetTextAntialiasMode();

		/// <summary>
		/// Slot 36. The parameter carries the Optional mark, so null is an accepted argument.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetTextRenderingParams([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams* textRenderingParams);

		/// <summary>
		/// Slot 37. A non-null result is a reference that the caller must release.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetTextRenderingParams(global::Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams** textRenderingParams);

		/// <summary>
		/// Slot 38. The two tags are stored and reported back by Flush or EndDraw when drawing
		/// fails, which tells the caller which tagged stretch of drawing produced the error.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetTags(ulong tag1, ulong tag2);

		/// <summary>
		/// Slot 39. Both outputs are optional, so a caller can read one tag and pass null for the
		/// other.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetTags([global::System.Runtime.InteropServices.Optional] ulong* tag1, [global::System.Runtime.InteropServices.Optional] ulong* tag2);

		/// <summary>
		/// Slot 40, the older layer push with D2D1_LAYER_PARAMETERS. Each push needs a matching
		/// PopLayer, in reverse order, before EndDraw.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void PushLayer(D2D1_LAYER_PARAMETERS* layerParameters, [global::System.Runtime.InteropServices.Optional] ID2D1Layer* layer);

		/// <summary>
		/// Slot 41. It closes the most recent layer push, whether that push came from slot 40 or
		/// from slot 86.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void PopLayer();

		/// <summary>
		/// Slot 42. It submits pending commands and returns their failure code, and the tag outputs
		/// identify the stretch of drawing where that failure began.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT Flush([global::System.Runtime.InteropServices.Optional] ulong* tag1, [global::System.Runtime.InteropServices.Optional] ulong* tag2);

		/// <summary>
		/// Slot 43. The parameter type is the base block, so a caller holding an
		/// ID2D1DrawingStateBlock1 passes it through that base pointer type.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SaveDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);

		/// <summary>
		/// Slot 44. It applies a block filled earlier by slot 43 or by the block's own
		/// SetDescription.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void RestoreDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);

		/// <summary>
		/// Slot 45. Clip rectangles nest, so each push intersects with the current clip and needs
		/// its own PopAxisAlignedClip.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void PushAxisAlignedClip(global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode);

		/// <summary>
		/// Slot 46. It removes the most recent clip from slot 45, and pushes and pops must pair up
		/// within one drawing session.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void PopAxisAlignedClip();

		/// <summary>
		/// Slot 47. The colour is marked optional, so a null pointer is allowed.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void Clear([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D1_COLOR_F* clearColor);

		/// <summary>
		/// Slot 48. It opens a drawing session, and because the drawing calls return void, their
		/// failures surface only through Flush or EndDraw.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void BeginDraw();

		/// <summary>
		/// Slot 49. It closes the session and returns its failure code, with the tags locating the
		/// failing section. The HRESULT is the caller's only report of errors from the void drawing
		/// calls.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT EndDraw([global::System.Runtime.InteropServices.Optional] ulong* tag1, [global::System.Runtime.InteropServices.Optional] ulong* tag2);

		/// <summary>
		/// Slot 50. It returns the target's pixel format and alpha mode by value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Graphics.Direct2D.Common.D2D1_PIXEL_FORMAT GetPixelFormat();

		/// <summary>
		/// Slot 51. It sets how device-independent units map to pixels, so at 144 DPI one unit is
		/// 1.5 pixels.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetDpi(float dpiX, float dpiY);

		/// <summary>
		/// Slot 52. Both pointers must be writable, and they receive the horizontal and vertical
		/// values separately.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetDpi(float* dpiX, float* dpiY);

		/// <summary>
		/// Slot 53. The size is in device-independent units, so at 192 DPI a target 400 pixels wide
		/// reports 200.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F GetSize();

		/// <summary>
		/// Slot 54. It gives the size in physical pixels, unaffected by the DPI set at slot 51.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U GetPixelSize();

		/// <summary>
		/// Slot 55. It returns the largest bitmap edge in pixels, and bitmaps created for this
		/// device should keep both dimensions at or below that value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new uint GetMaximumBitmapSize();

		/// <summary>
		/// Slot 56. It tests a property set against this target, and the BOOL result is a 32-bit
		/// int in which any non-zero value means yes.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.BOOL IsSupported(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties);

		/// <summary>
		/// Slot 57, the device-context CreateBitmap. It takes D2D1_BITMAP_PROPERTIES1 and returns
		/// ID2D1Bitmap1, the type whose Map and GetSurface are declared further down this file.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmap(global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, [global::System.Runtime.InteropServices.Optional] void* sourceData, uint pitch, D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap);

		/// <summary>
		/// Slot 58, the WIC-based creation that yields ID2D1Bitmap1. It differs from slot 5 only in
		/// its properties type and result type.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmapFromWicBitmap(global::Windows.Win32.Graphics.Imaging.IWICBitmapSource* wicBitmapSource, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap);

		/// <summary>
		/// Slot 59. When a profile is given, it must hold profileSize bytes.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateColorContext(D2D1_COLOR_SPACE space, [global::System.Runtime.InteropServices.Optional] byte* profile, uint profileSize, ID2D1ColorContext** colorContext);

		/// <summary>
		/// Slot 60. filename is a wide-string path to a colour profile file, and the context is
		/// returned as a new reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateColorContextFromFilename(global::Windows.Win32.Foundation.PCWSTR filename, ID2D1ColorContext** colorContext);

		/// <summary>
		/// Slot 61. It converts a WIC colour context into a Direct2D context.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateColorContextFromWicColorContext(global::Windows.Win32.Graphics.Imaging.IWICColorContext* wicColorContext, ID2D1ColorContext** colorContext);

		/// <summary>
		/// Slot 62. The bitmap is bound to an existing DXGI surface, and its properties are
		/// optional.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmapFromDxgiSurface(global::Windows.Win32.Graphics.Dxgi.IDXGISurface* surface, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap);

		/// <summary>
		/// Slot 63. effectId points at the Guid that names the effect, and the effect comes back as
		/// a new reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateEffect(global::System.Guid* effectId, ID2D1Effect** effect);

		/// <summary>
		/// Slot 64, the newer stop collection. Stops are given with straight alpha, interpolated
		/// between the two colour spaces at the chosen precision, and returned as
		/// ID2D1GradientStopCollection1.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateGradientStopCollection(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* straightAlphaGradientStops, uint straightAlphaGradientStopsCount, D2D1_COLOR_SPACE preInterpolationSpace, D2D1_COLOR_SPACE postInterpolationSpace, D2D1_BUFFER_PRECISION bufferPrecision, D2D1_EXTEND_MODE extendMode, D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, ID2D1GradientStopCollection1** gradientStopCollection1);

		/// <summary>
		/// Slot 65. The image is optional but imageBrushProperties is required, because it carries
		/// the rectangle of the image the brush samples.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateImageBrush([global::System.Runtime.InteropServices.Optional] ID2D1Image* image, D2D1_IMAGE_BRUSH_PROPERTIES* imageBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1ImageBrush** imageBrush);

		/// <summary>
		/// Slot 66, the newer bitmap brush, which uses D2D1_BITMAP_BRUSH_PROPERTIES1. The argument
		/// types decide between this slot and slot 7.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmapBrush([global::System.Runtime.InteropServices.Optional] ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_BRUSH_PROPERTIES1* bitmapBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush1** bitmapBrush);

		/// <summary>
		/// Slot 67. The command list is a new reference, and it records drawing once it is made the
		/// target at slot 74.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateCommandList(ID2D1CommandList** commandList);

		/// <summary>
		/// Slot 68. The BOOL is non-zero when the device can use the given DXGI format.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.BOOL IsDxgiFormatSupported(global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT format);

		/// <summary>
		/// Slot 69. It reports whether the given buffer precision is supported for rendering.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.BOOL IsBufferPrecisionSupported(D2D1_BUFFER_PRECISION bufferPrecision);

		/// <summary>
		/// Slot 70. Local bounds ignore the current transform, while slot 71 applies it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetImageLocalBounds(ID2D1Image* image, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* localBounds);

		/// <summary>
		/// Slot 71. It gives the image bounds after the transform from slot 30.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetImageWorldBounds(ID2D1Image* image, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* worldBounds);

		/// <summary>
		/// Slot 72. It computes a glyph run's bounds in world space for the given origin and
		/// measuring mode.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetGlyphRunWorldBounds(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds);

		/// <summary>
		/// Slot 73. It returns the owning device as a reference that the caller must release.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetDevice(ID2D1Device** device);

		/// <summary>
		/// Slot 74. It chooses where drawing lands, and null detaches the current target.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetTarget([global::System.Runtime.InteropServices.Optional] ID2D1Image* image);

		/// <summary>
		/// Slot 75. The result carries a reference for the caller to release and may be null when
		/// no target is set.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetTarget(ID2D1Image** image);

		/// <summary>
		/// Slot 76. It reads the rendering-control settings from the caller's struct.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetRenderingControls(D2D1_RENDERING_CONTROLS* renderingControls);

		/// <summary>
		/// Slot 77. It fills the caller's struct with the current rendering controls.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetRenderingControls(D2D1_RENDERING_CONTROLS* renderingControls);

		/// <summary>
		/// Slot 78. It sets how later primitives blend with the target's pixels.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetPrimitiveBlend(D2D1_PRIMITIVE_BLEND primitiveBlend);

		/// <summary>
		/// Slot 79. It returns the blend mode set at slot 78.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new D2D1_PRIMITIVE_BLEND GetPrimitiveBlend();

		/// <summary>
		/// Slot 80. It switches the coordinate unit between device-independent units and pixels,
		/// and in pixel mode the DPI no longer scales drawing.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetUnitMode(D2D1_UNIT_MODE unitMode);

		/// <summary>
		/// Slot 81. It returns the unit mode set at slot 80.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new D2D1_UNIT_MODE GetUnitMode();

		/// <summary>
		/// Slot 82, the five-argument glyph run. The run description is optional, and this entry is
		/// separate from slot 29.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawGlyphRun(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescription, ID2D1Brush* foregroundBrush, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode);

		/// <summary>
		/// Slot 83. It draws any image, including effect output. The offset and source rectangle
		/// are optional, and the composite mode decides how pixels combine with the target.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawImage(ID2D1Image* image, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* targetOffset, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* imageRectangle, D2D1_INTERPOLATION_MODE interpolationMode, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_COMPOSITE_MODE compositeMode);

		/// <summary>
		/// Slot 84, the offset-only metafile draw. ID2D1DeviceContext2 adds a rectangle-based
		/// overload at slot 103.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawGdiMetafile(ID2D1GdiMetafile* gdiMetafile, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* targetOffset);

		/// <summary>
		/// Slot 85, the newer DrawBitmap, with D2D1_INTERPOLATION_MODE and an optional 4x4
		/// perspective matrix.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawBitmap(ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, float opacity, D2D1_INTERPOLATION_MODE interpolationMode, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_4X4_F* perspectiveTransform);

		/// <summary>
		/// Slot 86, the layer push that takes D2D1_LAYER_PARAMETERS1. It is still closed by
		/// PopLayer at slot 41.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void PushLayer(D2D1_LAYER_PARAMETERS1* layerParameters, [global::System.Runtime.InteropServices.Optional] ID2D1Layer* layer);

		/// <summary>
		/// Slot 87. input is a zero-based index into the effect's inputs, so the second input is 1.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT InvalidateEffectInputRectangle(ID2D1Effect* effect, uint input, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* inputRectangle);

		/// <summary>
		/// Slot 88, the first step of a two-step read. The count returned here sizes the array
		/// passed to slot 89.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetEffectInvalidRectangleCount(ID2D1Effect* effect, uint* rectangleCount);

		/// <summary>
		/// Slot 89. rectanglesCount must match the array the pointer addresses: a count of 3 needs
		/// three D2D_RECT_F values of 16 bytes each, 48 bytes in all.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetEffectInvalidRectangles(ID2D1Effect* effect, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rectangles, uint rectanglesCount);

		/// <summary>
		/// Slot 90. inputDescriptions and requiredInputRects are parallel arrays of inputCount
		/// entries, and entry i of the output answers for entry i of the input.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetEffectRequiredInputRectangles(ID2D1Effect* renderEffect, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* renderImageRectangle, D2D1_EFFECT_INPUT_DESCRIPTION* inputDescriptions, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* requiredInputRects, uint inputCount);

		/// <summary>
		/// Slot 91, the last repeated base entry. This four-argument opacity-mask fill has no
		/// content kind, unlike slot 25.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillOpacityMask(ID2D1Bitmap* opacityMask, ID2D1Brush* brush, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle);

		/// <summary>
		/// Slot 92, the first method this interface adds itself. flatteningTolerance bounds how far
		/// the tessellation may stray from the curves, and smaller values give more triangles.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT CreateFilledGeometryRealization(ID2D1Geometry* geometry, float flatteningTolerance, ID2D1GeometryRealization** geometryRealization);

		/// <summary>
		/// Slot 93. It tessellates the stroke outline. Unlike the draw calls above, strokeStyle
		/// here carries no Optional mark.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT CreateStrokedGeometryRealization(ID2D1Geometry* geometry, float flatteningTolerance, float strokeWidth, ID2D1StrokeStyle* strokeStyle, ID2D1GeometryRealization** geometryRealization);

		/// <summary>
		/// Slot 94. Only a brush travels with the call, because the width, stroke style and
		/// tolerance were fixed when the realization was created.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void DrawGeometryRealization(ID2D1GeometryRealization* geometryRealization, ID2D1Brush* brush);
	}
}

/// <summary>A device context that adds ink, gradient meshes, image sources and 3D lookup tables (Windows 10).</summary>
[global::System.Runtime.InteropServices.Guid("394EA6A3-0C34-4321-950B-6CA20F0BE6C7")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1DeviceContext2 : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x394EA6A3, 0x0C34, 0x4321, 0x95, 0x0B, 0x6C, 0xA2, 0x0F, 0x0B, 0xE6, 0xC7);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("394EA6A3-0C34-4321-950B-6CA20F0BE6C7")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : ID2D1DeviceContext1.Interface
	{
		/// <summary>
		/// Slot 3. The declarations from here through DrawGeometryRealization repeat
		/// ID2D1DeviceContext1's slots 3 to 94 in the same order, so the ink and mesh methods start
		/// at slot 95.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetFactory(ID2D1Factory** factory);

		/// <summary>
		/// Slot 4, the older CreateBitmap with ID2D1Bitmap output, matching slot 4 above.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmap(global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, [global::System.Runtime.InteropServices.Optional] void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

		/// <summary>
		/// Slot 5. Its properties are optional, and it returns a bitmap built from a WIC source.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmapFromWicBitmap(global::Windows.Win32.Graphics.Imaging.IWICBitmapSource* wicBitmapSource, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

		/// <summary>
		/// Slot 6. riid and data must describe the same object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateSharedBitmap(global::System.Guid* riid, void* data, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

		/// <summary>
		/// Slot 7, the brush form with D2D1_BITMAP_BRUSH_PROPERTIES.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmapBrush([global::System.Runtime.InteropServices.Optional] ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_BRUSH_PROPERTIES* bitmapBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush** bitmapBrush);

		/// <summary>
		/// Slot 8. The colour struct is read through a pointer, not passed by value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateSolidColorBrush(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_COLOR_F* color, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1SolidColorBrush** solidColorBrush);

		/// <summary>
		/// Slot 9. The count must not exceed the stops the pointer addresses.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateGradientStopCollection(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection);

		/// <summary>
		/// Slot 10. It needs a stop collection for its stop positions.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateLinearGradientBrush(D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES* linearGradientBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1LinearGradientBrush** linearGradientBrush);

		/// <summary>
		/// Slot 11, the radial counterpart of slot 10.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateRadialGradientBrush(D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES* radialGradientBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1RadialGradientBrush** radialGradientBrush);

		/// <summary>
		/// Slot 12. All three size and format arguments may be null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateCompatibleRenderTarget([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F* desiredSize, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U* desiredPixelSize, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D1_PIXEL_FORMAT* desiredFormat, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS options, ID2D1BitmapRenderTarget** bitmapRenderTarget);

		/// <summary>
		/// Slot 13. The layer is later handed to PushLayer.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateLayer([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F* size, ID2D1Layer** layer);

		/// <summary>
		/// Slot 14, an empty mesh for FillMesh at slot 24.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateMesh(ID2D1Mesh** mesh);

		/// <summary>
		/// Slot 15. The points pass by value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawLine(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point0, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point1, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle);

		/// <summary>
		/// Slot 16. The stroke straddles the rectangle's edge.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawRectangle(global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle);

		/// <summary>
		/// Slot 17, a fill with no stroke arguments.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillRectangle(global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rect, ID2D1Brush* brush);

		/// <summary>
		/// Slot 18. It strokes a rounded rectangle.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle);

		/// <summary>
		/// Slot 19, the rounded fill.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush);

		/// <summary>
		/// Slot 20. It strokes an ellipse given by a centre and two radii.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle);

		/// <summary>
		/// Slot 21, the ellipse fill.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush);

		/// <summary>
		/// Slot 22. The stroked geometry passes through the current transform.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle);

		/// <summary>
		/// Slot 23. The opacity brush may be null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, [global::System.Runtime.InteropServices.Optional] ID2D1Brush* opacityBrush);

		/// <summary>
		/// Slot 24. It draws a mesh.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillMesh(ID2D1Mesh* mesh, ID2D1Brush* brush);

		/// <summary>
		/// Slot 25, the five-argument opacity mask.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillOpacityMask(ID2D1Bitmap* opacityMask, ID2D1Brush* brush, D2D1_OPACITY_MASK_CONTENT content, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle);

		/// <summary>
		/// Slot 26, the DrawBitmap that takes the older interpolation enum.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawBitmap(ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, float opacity, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle);

		/// <summary>
		/// Slot 27. The length counts UTF-16 units.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawText(global::Windows.Win32.Foundation.PCWSTR @string, uint stringLength, global::Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat* textFormat, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode);

		/// <summary>
		/// Slot 28. The text layout supplies the text and its formatting.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawTextLayout(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F origin, global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout* textLayout, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options);

		/// <summary>
		/// Slot 29, the four-argument glyph run.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawGlyphRun(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode);

		/// <summary>
		/// Slot 30. It replaces the current 3x2 transform.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform);

		/// <summary>
		/// Slot 31. It copies the transform into caller storage.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform);

		/// <summary>
		/// Slot 32, the geometry antialias setter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetAntialiasMode(D2D1_ANTIALIAS_MODE antialiasMode);

		/// <summary>
		/// Slot 33. The enum comes back directly.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new D2D1_ANTIALIAS_MODE GetAntialiasMode();

		/// <summary>
		/// Slot 34, the text antialias setter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetTextAntialiasMode(D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode);

		/// <summary>
		/// Slot 35, the text antialias getter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new D2D1_TEXT_ANTIALIAS_MODE GetTextAntialiasMode();

		/// <summary>
		/// Slot 36. Null is accepted.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetTextRenderingParams([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams* textRenderingParams);

		/// <summary>
		/// Slot 37. The caller releases a non-null result.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetTextRenderingParams(global::Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams** textRenderingParams);

		/// <summary>
		/// Slot 38. Flush and EndDraw report these tags when drawing fails.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetTags(ulong tag1, ulong tag2);

		/// <summary>
		/// Slot 39. Either output may be null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetTags([global::System.Runtime.InteropServices.Optional] ulong* tag1, [global::System.Runtime.InteropServices.Optional] ulong* tag2);

		/// <summary>
		/// Slot 40. It must be matched by PopLayer.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void PushLayer(D2D1_LAYER_PARAMETERS* layerParameters, [global::System.Runtime.InteropServices.Optional] ID2D1Layer* layer);

		/// <summary>
		/// Slot 41, which closes the latest layer.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void PopLayer();

		/// <summary>
		/// Slot 42. It returns the failure code of the pending commands.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT Flush([global::System.Runtime.InteropServices.Optional] ulong* tag1, [global::System.Runtime.InteropServices.Optional] ulong* tag2);

		/// <summary>
		/// Slot 43. It takes a base-type block pointer.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SaveDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);

		/// <summary>
		/// Slot 44. It applies a saved block.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void RestoreDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);

		/// <summary>
		/// Slot 45. Pushes nest and intersect with the current clip.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void PushAxisAlignedClip(global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode);

		/// <summary>
		/// Slot 46, the matching clip pop.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void PopAxisAlignedClip();

		/// <summary>
		/// Slot 47. The colour pointer may be null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void Clear([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D1_COLOR_F* clearColor);

		/// <summary>
		/// Slot 48. It opens a session whose errors surface at slot 49.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void BeginDraw();

		/// <summary>
		/// Slot 49. The HRESULT must be checked, since nothing throws.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT EndDraw([global::System.Runtime.InteropServices.Optional] ulong* tag1, [global::System.Runtime.InteropServices.Optional] ulong* tag2);

		/// <summary>
		/// Slot 50. The format is returned by value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Graphics.Direct2D.Common.D2D1_PIXEL_FORMAT GetPixelFormat();

		/// <summary>
		/// Slot 51. At 96 DPI one unit equals one pixel.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetDpi(float dpiX, float dpiY);

		/// <summary>
		/// Slot 52. Both pointers must be writable.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetDpi(float* dpiX, float* dpiY);

		/// <summary>
		/// Slot 53. It gives the size in device-independent units.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F GetSize();

		/// <summary>
		/// Slot 54. It gives the size in pixels.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U GetPixelSize();

		/// <summary>
		/// Slot 55. It returns the bitmap edge limit.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new uint GetMaximumBitmapSize();

		/// <summary>
		/// Slot 56. A non-zero BOOL means supported.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.BOOL IsSupported(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties);

		/// <summary>
		/// Slot 57. It yields ID2D1Bitmap1.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmap(global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, [global::System.Runtime.InteropServices.Optional] void* sourceData, uint pitch, D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap);

		/// <summary>
		/// Slot 58, the WIC source to ID2D1Bitmap1.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmapFromWicBitmap(global::Windows.Win32.Graphics.Imaging.IWICBitmapSource* wicBitmapSource, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap);

		/// <summary>
		/// Slot 59. The profile must hold profileSize bytes.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateColorContext(D2D1_COLOR_SPACE space, [global::System.Runtime.InteropServices.Optional] byte* profile, uint profileSize, ID2D1ColorContext** colorContext);

		/// <summary>
		/// Slot 60. It loads a colour profile by path.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateColorContextFromFilename(global::Windows.Win32.Foundation.PCWSTR filename, ID2D1ColorContext** colorContext);

		/// <summary>
		/// Slot 61. It converts a WIC colour context.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateColorContextFromWicColorContext(global::Windows.Win32.Graphics.Imaging.IWICColorContext* wicColorContext, ID2D1ColorContext** colorContext);

		/// <summary>
		/// Slot 62. It binds a bitmap to a DXGI surface.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmapFromDxgiSurface(global::Windows.Win32.Graphics.Dxgi.IDXGISurface* surface, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap);

		/// <summary>
		/// Slot 63. The Guid pointer names the effect.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateEffect(global::System.Guid* effectId, ID2D1Effect** effect);

		/// <summary>
		/// Slot 64, the stop collection with colour spaces.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateGradientStopCollection(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* straightAlphaGradientStops, uint straightAlphaGradientStopsCount, D2D1_COLOR_SPACE preInterpolationSpace, D2D1_COLOR_SPACE postInterpolationSpace, D2D1_BUFFER_PRECISION bufferPrecision, D2D1_EXTEND_MODE extendMode, D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, ID2D1GradientStopCollection1** gradientStopCollection1);

		/// <summary>
		/// Slot 65. It requires image brush properties.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateImageBrush([global::System.Runtime.InteropServices.Optional] ID2D1Image* image, D2D1_IMAGE_BRUSH_PROPERTIES* imageBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1ImageBrush** imageBrush);

		/// <summary>
		/// Slot 66, the newer bitmap brush.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmapBrush([global::System.Runtime.InteropServices.Optional] ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_BRUSH_PROPERTIES1* bitmapBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush1** bitmapBrush);

		/// <summary>
		/// Slot 67. It creates a command list.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateCommandList(ID2D1CommandList** commandList);

		/// <summary>
		/// Slot 68. It tests a DXGI format.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.BOOL IsDxgiFormatSupported(global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT format);

		/// <summary>
		/// Slot 69. It tests a buffer precision.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.BOOL IsBufferPrecisionSupported(D2D1_BUFFER_PRECISION bufferPrecision);

		/// <summary>
		/// Slot 70. The bounds are computed without the transform.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetImageLocalBounds(ID2D1Image* image, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* localBounds);

		/// <summary>
		/// Slot 71. The bounds are computed with the transform.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetImageWorldBounds(ID2D1Image* image, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* worldBounds);

		/// <summary>
		/// Slot 72. It gives glyph run bounds in world space.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetGlyphRunWorldBounds(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds);

		/// <summary>
		/// Slot 73. The device reference must be released.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetDevice(ID2D1Device** device);

		/// <summary>
		/// Slot 74. Null detaches the target.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetTarget([global::System.Runtime.InteropServices.Optional] ID2D1Image* image);

		/// <summary>
		/// Slot 75. The result may be null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetTarget(ID2D1Image** image);

		/// <summary>
		/// Slot 76. It reads the rendering controls.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetRenderingControls(D2D1_RENDERING_CONTROLS* renderingControls);

		/// <summary>
		/// Slot 77. It writes the rendering controls.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetRenderingControls(D2D1_RENDERING_CONTROLS* renderingControls);

		/// <summary>
		/// Slot 78. It sets the primitive blend.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetPrimitiveBlend(D2D1_PRIMITIVE_BLEND primitiveBlend);

		/// <summary>
		/// Slot 79. It reads the primitive blend.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new D2D1_PRIMITIVE_BLEND GetPrimitiveBlend();

		/// <summary>
		/// Slot 80. It sets the unit mode.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetUnitMode(D2D1_UNIT_MODE unitMode);

		/// <summary>
		/// Slot 81. It reads the unit mode.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new D2D1_UNIT_MODE GetUnitMode();

		/// <summary>
		/// Slot 82, the glyph run with an optional description.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawGlyphRun(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescription, ID2D1Brush* foregroundBrush, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode);

		/// <summary>
		/// Slot 83. It draws any image with a composite mode.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawImage(ID2D1Image* image, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* targetOffset, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* imageRectangle, D2D1_INTERPOLATION_MODE interpolationMode, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_COMPOSITE_MODE compositeMode);

		/// <summary>
		/// Slot 84, the offset-only metafile overload. The rectangle form is at slot 103.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawGdiMetafile(ID2D1GdiMetafile* gdiMetafile, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* targetOffset);

		/// <summary>
		/// Slot 85, the DrawBitmap with a perspective matrix.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawBitmap(ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, float opacity, D2D1_INTERPOLATION_MODE interpolationMode, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_4X4_F* perspectiveTransform);

		/// <summary>
		/// Slot 86, the layer push with parameters1.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void PushLayer(D2D1_LAYER_PARAMETERS1* layerParameters, [global::System.Runtime.InteropServices.Optional] ID2D1Layer* layer);

		/// <summary>
		/// Slot 87. The input index is zero-based.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT InvalidateEffectInputRectangle(ID2D1Effect* effect, uint input, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* inputRectangle);

		/// <summary>
		/// Slot 88. The count sizes the array for slot 89.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetEffectInvalidRectangleCount(ID2D1Effect* effect, uint* rectangleCount);

		/// <summary>
		/// Slot 89. The array length must equal rectanglesCount.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetEffectInvalidRectangles(ID2D1Effect* effect, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rectangles, uint rectanglesCount);

		/// <summary>
		/// Slot 90. The input and output arrays run in parallel.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetEffectRequiredInputRectangles(ID2D1Effect* renderEffect, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* renderImageRectangle, D2D1_EFFECT_INPUT_DESCRIPTION* inputDescriptions, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* requiredInputRects, uint inputCount);

		/// <summary>
		/// Slot 91, the four-argument opacity mask.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillOpacityMask(ID2D1Bitmap* opacityMask, ID2D1Brush* brush, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle);

		/// <summary>
		/// Slot 92. It creates a filled realization.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateFilledGeometryRealization(ID2D1Geometry* geometry, float flatteningTolerance, ID2D1GeometryRealization** geometryRealization);

		/// <summary>
		/// Slot 93. It creates a stroked realization.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateStrokedGeometryRealization(ID2D1Geometry* geometry, float flatteningTolerance, float strokeWidth, ID2D1StrokeStyle* strokeStyle, ID2D1GeometryRealization** geometryRealization);

		/// <summary>
		/// Slot 94, the last repeated slot before this interface's own.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawGeometryRealization(ID2D1GeometryRealization* geometryRealization, ID2D1Brush* brush);

		/// <summary>
		/// Slot 95, the first method added here. The ink starts from the point given, and the
		/// returned ink object is a new reference that the caller releases.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT CreateInk(D2D1_INK_POINT* startPoint, ID2D1Ink** ink);

		/// <summary>
		/// Slot 96. The style properties are read through a pointer, and the style is later passed
		/// with the ink to DrawInk at slot 101.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT CreateInkStyle(D2D1_INK_STYLE_PROPERTIES* inkStyleProperties, ID2D1InkStyle** inkStyle);

		/// <summary>
		/// Slot 97. patches must address patchesCount entries, so a mesh of 4 patches needs an
		/// array of four D2D1_GRADIENT_MESH_PATCH structs.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT CreateGradientMesh(D2D1_GRADIENT_MESH_PATCH* patches, uint patchesCount, ID2D1GradientMesh** gradientMesh);

		/// <summary>
		/// Slot 98. The loading options and the alpha mode decide how the WIC pixels are taken in,
		/// and the result can be discarded and reloaded through its image-source methods.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT CreateImageSourceFromWic(global::Windows.Win32.Graphics.Imaging.IWICBitmapSource* wicBitmapSource, D2D1_IMAGE_SOURCE_LOADING_OPTIONS loadingOptions, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_ALPHA_MODE alphaMode, ID2D1ImageSourceFromWic** imageSource);

		/// <summary>
		/// Slot 99. extents and strides point at small arrays describing the table's shape, and
		/// data must hold dataCount bytes laid out to match those strides.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT CreateLookupTable3D(D2D1_BUFFER_PRECISION precision, uint* extents, byte* data, uint dataCount, uint* strides, ID2D1LookupTable3D** lookupTable);

		/// <summary>
		/// Slot 100. surfaces is an array of surfaceCount DXGI surface pointers, all read together
		/// with the given colour space.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT CreateImageSourceFromDxgi(global::Windows.Win32.Graphics.Dxgi.IDXGISurface** surfaces, uint surfaceCount, global::Windows.Win32.Graphics.Dxgi.Common.DXGI_COLOR_SPACE_TYPE colorSpace, D2D1_IMAGE_SOURCE_FROM_DXGI_OPTIONS options, ID2D1ImageSource** imageSource);

		/// <summary>
		/// Slot 101? No: slot 101 is DrawInk. This is slot 100's successor, slot 101 minus one:
		/// GetGradientMeshWorldBounds at slot 101 would clash, so recount: CreateInk 95,
		/// CreateInkStyle 96, CreateGradientMesh 97, CreateImageSourceFromWic 98,
		/// CreateLookupTable3D 99, CreateImageSourceFromDxgi 100, GetGradientMeshWorldBounds 101.
		/// It fills pBounds with the mesh's bounds after the current transform.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetGradientMeshWorldBounds(ID2D1GradientMesh* gradientMesh, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* pBounds);

		/// <summary>
		/// Slot 102. Ink, brush and style must all be supplied, because none of them carries the
		/// Optional mark.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void DrawInk(ID2D1Ink* ink, ID2D1Brush* brush, ID2D1InkStyle* inkStyle);

		/// <summary>
		/// Slot 103. Only the mesh is passed, since the patches carry their own colours.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void DrawGradientMesh(ID2D1GradientMesh* gradientMesh);

		/// <summary>
		/// Slot 104, the metafile overload with destination and source rectangles. Its overload at
		/// slot 84 takes only an offset, and the argument list chooses between them.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void DrawGdiMetafile(ID2D1GdiMetafile* gdiMetafile, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle);

		/// <summary>
		/// Slot 105, the last of this interface's own slots. It wraps an existing image source with
		/// the given properties and returns a new reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT CreateTransformedImageSource(ID2D1ImageSource* imageSource, D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES* properties, ID2D1TransformedImageSource** transformedImageSource);
	}
}

/// <summary>A device context that adds sprite batches (Windows 10 Anniversary Update).</summary>
[global::System.Runtime.InteropServices.Guid("235A7496-8351-414C-BCD4-6672AB2D8E00")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1DeviceContext3 : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x235A7496, 0x8351, 0x414C, 0xBC, 0xD4, 0x66, 0x72, 0xAB, 0x2D, 0x8E, 0x00);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("235A7496-8351-414C-BCD4-6672AB2D8E00")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : ID2D1DeviceContext2.Interface
	{
		/// <summary>
		/// Slot 3. The declarations from here through CreateTransformedImageSource repeat
		/// ID2D1DeviceContext2's slots 3 to 105, so the sprite-batch pair lands at slots 106 and
		/// 107.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetFactory(ID2D1Factory** factory);

		/// <summary>
		/// Slot 4, the older bitmap creation.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmap(global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, [global::System.Runtime.InteropServices.Optional] void* srcData, uint pitch, D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

		/// <summary>
		/// Slot 5, the WIC bitmap form.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmapFromWicBitmap(global::Windows.Win32.Graphics.Imaging.IWICBitmapSource* wicBitmapSource, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

		/// <summary>
		/// Slot 6, the shared bitmap form.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateSharedBitmap(global::System.Guid* riid, void* data, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_PROPERTIES* bitmapProperties, ID2D1Bitmap** bitmap);

		/// <summary>
		/// Slot 7, the older bitmap brush.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmapBrush([global::System.Runtime.InteropServices.Optional] ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_BRUSH_PROPERTIES* bitmapBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush** bitmapBrush);

		/// <summary>
		/// Slot 8, the solid brush.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateSolidColorBrush(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_COLOR_F* color, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1SolidColorBrush** solidColorBrush);

		/// <summary>
		/// Slot 9, the gamma-based stop collection.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateGradientStopCollection(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount, D2D1_GAMMA colorInterpolationGamma, D2D1_EXTEND_MODE extendMode, ID2D1GradientStopCollection** gradientStopCollection);

		/// <summary>
		/// Slot 10, the linear brush.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateLinearGradientBrush(D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES* linearGradientBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1LinearGradientBrush** linearGradientBrush);

		/// <summary>
		/// Slot 11, the radial brush.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateRadialGradientBrush(D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES* radialGradientBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1GradientStopCollection* gradientStopCollection, ID2D1RadialGradientBrush** radialGradientBrush);

		/// <summary>
		/// Slot 12, the compatible target.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateCompatibleRenderTarget([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F* desiredSize, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U* desiredPixelSize, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D1_PIXEL_FORMAT* desiredFormat, D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS options, ID2D1BitmapRenderTarget** bitmapRenderTarget);

		/// <summary>
		/// Slot 13, layer creation.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateLayer([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F* size, ID2D1Layer** layer);

		/// <summary>
		/// Slot 14, mesh creation.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateMesh(ID2D1Mesh** mesh);

		/// <summary>
		/// Slot 15, the line stroke.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawLine(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point0, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point1, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle);

		/// <summary>
		/// Slot 16, the rectangle stroke.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawRectangle(global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle);

		/// <summary>
		/// Slot 17, the rectangle fill.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillRectangle(global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rect, ID2D1Brush* brush);

		/// <summary>
		/// Slot 18, the rounded stroke.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle);

		/// <summary>
		/// Slot 19, the rounded fill.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush);

		/// <summary>
		/// Slot 20, the ellipse stroke.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle);

		/// <summary>
		/// Slot 21, the ellipse fill.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillEllipse(D2D1_ELLIPSE* ellipse, ID2D1Brush* brush);

		/// <summary>
		/// Slot 22, the geometry stroke.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] ID2D1StrokeStyle* strokeStyle);

		/// <summary>
		/// Slot 23, the geometry fill.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, [global::System.Runtime.InteropServices.Optional] ID2D1Brush* opacityBrush);

		/// <summary>
		/// Slot 24, the mesh fill.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillMesh(ID2D1Mesh* mesh, ID2D1Brush* brush);

		/// <summary>
		/// Slot 25, the five-argument mask.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillOpacityMask(ID2D1Bitmap* opacityMask, ID2D1Brush* brush, D2D1_OPACITY_MASK_CONTENT content, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle);

		/// <summary>
		/// Slot 26, the older DrawBitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawBitmap(ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, float opacity, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle);

		/// <summary>
		/// Slot 27, the text draw.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawText(global::Windows.Win32.Foundation.PCWSTR @string, uint stringLength, global::Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat* textFormat, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* layoutRect, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode);

		/// <summary>
		/// Slot 28, the layout draw.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawTextLayout(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F origin, global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout* textLayout, ID2D1Brush* defaultFillBrush, D2D1_DRAW_TEXT_OPTIONS options);

		/// <summary>
		/// Slot 29, the four-argument glyph run.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawGlyphRun(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode);

		/// <summary>
		/// Slot 30, the transform setter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform);

		/// <summary>
		/// Slot 31, the transform getter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform);

		/// <summary>
		/// Slot 32, the antialias setter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetAntialiasMode(D2D1_ANTIALIAS_MODE antialiasMode);

		/// <summary>
		/// Slot 33, the antialias getter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new D2D1_ANTIALIAS_MODE GetAntialiasMode();

		/// <summary>
		/// Slot 34, the text antialias setter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetTextAntialiasMode(D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode);

		/// <summary>
		/// Slot 35, the text antialias getter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new D2D1_TEXT_ANTIALIAS_MODE GetTextAntialiasMode();

		/// <summary>
		/// Slot 36, the text parameters setter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetTextRenderingParams([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams* textRenderingParams);

		/// <summary>
		/// Slot 37, the text parameters getter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetTextRenderingParams(global::Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams** textRenderingParams);

		/// <summary>
		/// Slot 38, the tag setter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetTags(ulong tag1, ulong tag2);

		/// <summary>
		/// Slot 39, the tag getter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetTags([global::System.Runtime.InteropServices.Optional] ulong* tag1, [global::System.Runtime.InteropServices.Optional] ulong* tag2);

		/// <summary>
		/// Slot 40, the older layer push.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void PushLayer(D2D1_LAYER_PARAMETERS* layerParameters, [global::System.Runtime.InteropServices.Optional] ID2D1Layer* layer);

		/// <summary>
		/// Slot 41, the layer pop.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void PopLayer();

		/// <summary>
		/// Slot 42, the flush.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT Flush([global::System.Runtime.InteropServices.Optional] ulong* tag1, [global::System.Runtime.InteropServices.Optional] ulong* tag2);

		/// <summary>
		/// Slot 43, the state save.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SaveDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);

		/// <summary>
		/// Slot 44, the state restore.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void RestoreDrawingState(ID2D1DrawingStateBlock* drawingStateBlock);

		/// <summary>
		/// Slot 45, the clip push.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void PushAxisAlignedClip(global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode);

		/// <summary>
		/// Slot 46, the clip pop.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void PopAxisAlignedClip();

		/// <summary>
		/// Slot 47, the clear.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void Clear([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D1_COLOR_F* clearColor);

		/// <summary>
		/// Slot 48, which begins drawing.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void BeginDraw();

		/// <summary>
		/// Slot 49, which ends drawing and returns its HRESULT.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT EndDraw([global::System.Runtime.InteropServices.Optional] ulong* tag1, [global::System.Runtime.InteropServices.Optional] ulong* tag2);

		/// <summary>
		/// Slot 50, the pixel format.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Graphics.Direct2D.Common.D2D1_PIXEL_FORMAT GetPixelFormat();

		/// <summary>
		/// Slot 51, the DPI setter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetDpi(float dpiX, float dpiY);

		/// <summary>
		/// Slot 52, the DPI getter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetDpi(float* dpiX, float* dpiY);

		/// <summary>
		/// Slot 53, the size in device-independent units.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F GetSize();

		/// <summary>
		/// Slot 54, the pixel size.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U GetPixelSize();

		/// <summary>
		/// Slot 55, the maximum bitmap size.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new uint GetMaximumBitmapSize();

		/// <summary>
		/// Slot 56, the property check.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.BOOL IsSupported(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties);

		/// <summary>
		/// Slot 57, the ID2D1Bitmap1 creation.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmap(global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, [global::System.Runtime.InteropServices.Optional] void* sourceData, uint pitch, D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap);

		/// <summary>
		/// Slot 58, the WIC form that yields ID2D1Bitmap1.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmapFromWicBitmap(global::Windows.Win32.Graphics.Imaging.IWICBitmapSource* wicBitmapSource, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap);

		/// <summary>
		/// Slot 59, the colour context from a profile.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateColorContext(D2D1_COLOR_SPACE space, [global::System.Runtime.InteropServices.Optional] byte* profile, uint profileSize, ID2D1ColorContext** colorContext);

		/// <summary>
		/// Slot 60, the colour context from a file.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateColorContextFromFilename(global::Windows.Win32.Foundation.PCWSTR filename, ID2D1ColorContext** colorContext);

		/// <summary>
		/// Slot 61, the colour context from WIC.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateColorContextFromWicColorContext(global::Windows.Win32.Graphics.Imaging.IWICColorContext* wicColorContext, ID2D1ColorContext** colorContext);

		/// <summary>
		/// Slot 62, the bitmap from a DXGI surface.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmapFromDxgiSurface(global::Windows.Win32.Graphics.Dxgi.IDXGISurface* surface, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap);

		/// <summary>
		/// Slot 63, effect creation.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateEffect(global::System.Guid* effectId, ID2D1Effect** effect);

		/// <summary>
		/// Slot 64, the colour-space stop collection.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateGradientStopCollection(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* straightAlphaGradientStops, uint straightAlphaGradientStopsCount, D2D1_COLOR_SPACE preInterpolationSpace, D2D1_COLOR_SPACE postInterpolationSpace, D2D1_BUFFER_PRECISION bufferPrecision, D2D1_EXTEND_MODE extendMode, D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, ID2D1GradientStopCollection1** gradientStopCollection1);

		/// <summary>
		/// Slot 65, the image brush.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateImageBrush([global::System.Runtime.InteropServices.Optional] ID2D1Image* image, D2D1_IMAGE_BRUSH_PROPERTIES* imageBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1ImageBrush** imageBrush);

		/// <summary>
		/// Slot 66, the newer bitmap brush.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateBitmapBrush([global::System.Runtime.InteropServices.Optional] ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] D2D1_BITMAP_BRUSH_PROPERTIES1* bitmapBrushProperties, [global::System.Runtime.InteropServices.Optional] D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1BitmapBrush1** bitmapBrush);

		/// <summary>
		/// Slot 67, the command list.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateCommandList(ID2D1CommandList** commandList);

		/// <summary>
		/// Slot 68, the DXGI format check.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.BOOL IsDxgiFormatSupported(global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT format);

		/// <summary>
		/// Slot 69, the precision check.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.BOOL IsBufferPrecisionSupported(D2D1_BUFFER_PRECISION bufferPrecision);

		/// <summary>
		/// Slot 70, the local bounds.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetImageLocalBounds(ID2D1Image* image, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* localBounds);

		/// <summary>
		/// Slot 71, the world bounds.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetImageWorldBounds(ID2D1Image* image, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* worldBounds);

		/// <summary>
		/// Slot 72, the glyph run bounds.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetGlyphRunWorldBounds(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds);

		/// <summary>
		/// Slot 73, the device getter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetDevice(ID2D1Device** device);

		/// <summary>
		/// Slot 74, the target setter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetTarget([global::System.Runtime.InteropServices.Optional] ID2D1Image* image);

		/// <summary>
		/// Slot 75, the target getter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetTarget(ID2D1Image** image);

		/// <summary>
		/// Slot 76, the controls setter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetRenderingControls(D2D1_RENDERING_CONTROLS* renderingControls);

		/// <summary>
		/// Slot 77, the controls getter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetRenderingControls(D2D1_RENDERING_CONTROLS* renderingControls);

		/// <summary>
		/// Slot 78, the blend setter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetPrimitiveBlend(D2D1_PRIMITIVE_BLEND primitiveBlend);

		/// <summary>
		/// Slot 79, the blend getter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new D2D1_PRIMITIVE_BLEND GetPrimitiveBlend();

		/// <summary>
		/// Slot 80, the unit setter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetUnitMode(D2D1_UNIT_MODE unitMode);

		/// <summary>
		/// Slot 81, the unit getter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new D2D1_UNIT_MODE GetUnitMode();

		/// <summary>
		/// Slot 82, the described glyph run.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawGlyphRun(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescription, ID2D1Brush* foregroundBrush, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode);

		/// <summary>
		/// Slot 83, the image draw.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawImage(ID2D1Image* image, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* targetOffset, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* imageRectangle, D2D1_INTERPOLATION_MODE interpolationMode, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_COMPOSITE_MODE compositeMode);

		/// <summary>
		/// Slot 84, the offset metafile draw.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawGdiMetafile(ID2D1GdiMetafile* gdiMetafile, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* targetOffset);

		/// <summary>
		/// Slot 85, the perspective DrawBitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawBitmap(ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, float opacity, D2D1_INTERPOLATION_MODE interpolationMode, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_4X4_F* perspectiveTransform);

		/// <summary>
		/// Slot 86, the parameters1 layer push.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void PushLayer(D2D1_LAYER_PARAMETERS1* layerParameters, [global::System.Runtime.InteropServices.Optional] ID2D1Layer* layer);

		/// <summary>
		/// Slot 87, the effect input invalidation.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT InvalidateEffectInputRectangle(ID2D1Effect* effect, uint input, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* inputRectangle);

		/// <summary>
		/// Slot 88, the invalid rectangle count.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetEffectInvalidRectangleCount(ID2D1Effect* effect, uint* rectangleCount);

		/// <summary>
		/// Slot 89, the invalid rectangles.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetEffectInvalidRectangles(ID2D1Effect* effect, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rectangles, uint rectanglesCount);

		/// <summary>
		/// Slot 90, the required input rectangles.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetEffectRequiredInputRectangles(ID2D1Effect* renderEffect, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* renderImageRectangle, D2D1_EFFECT_INPUT_DESCRIPTION* inputDescriptions, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* requiredInputRects, uint inputCount);

		/// <summary>
		/// Slot 91, the four-argument mask.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void FillOpacityMask(ID2D1Bitmap* opacityMask, ID2D1Brush* brush, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle);

		/// <summary>
		/// Slot 92, the filled realization.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateFilledGeometryRealization(ID2D1Geometry* geometry, float flatteningTolerance, ID2D1GeometryRealization** geometryRealization);

		/// <summary>
		/// Slot 93, the stroked realization.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateStrokedGeometryRealization(ID2D1Geometry* geometry, float flatteningTolerance, float strokeWidth, ID2D1StrokeStyle* strokeStyle, ID2D1GeometryRealization** geometryRealization);

		/// <summary>
		/// Slot 94, the realization draw.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawGeometryRealization(ID2D1GeometryRealization* geometryRealization, ID2D1Brush* brush);

		/// <summary>
		/// Slot 95, ink creation.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateInk(D2D1_INK_POINT* startPoint, ID2D1Ink** ink);

		/// <summary>
		/// Slot 96, ink style creation.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateInkStyle(D2D1_INK_STYLE_PROPERTIES* inkStyleProperties, ID2D1InkStyle** inkStyle);

		/// <summary>
		/// Slot 97, gradient mesh creation.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateGradientMesh(D2D1_GRADIENT_MESH_PATCH* patches, uint patchesCount, ID2D1GradientMesh** gradientMesh);

		/// <summary>
		/// Slot 98, the WIC image source.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateImageSourceFromWic(global::Windows.Win32.Graphics.Imaging.IWICBitmapSource* wicBitmapSource, D2D1_IMAGE_SOURCE_LOADING_OPTIONS loadingOptions, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_ALPHA_MODE alphaMode, ID2D1ImageSourceFromWic** imageSource);

		/// <summary>
		/// Slot 99, the 3D lookup table.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateLookupTable3D(D2D1_BUFFER_PRECISION precision, uint* extents, byte* data, uint dataCount, uint* strides, ID2D1LookupTable3D** lookupTable);

		/// <summary>
		/// Slot 100, the DXGI image source.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateImageSourceFromDxgi(global::Windows.Win32.Graphics.Dxgi.IDXGISurface** surfaces, uint surfaceCount, global::Windows.Win32.Graphics.Dxgi.Common.DXGI_COLOR_SPACE_TYPE colorSpace, D2D1_IMAGE_SOURCE_FROM_DXGI_OPTIONS options, ID2D1ImageSource** imageSource);

		/// <summary>
		/// Slot 101, the gradient mesh bounds.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetGradientMeshWorldBounds(ID2D1GradientMesh* gradientMesh, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* pBounds);

		/// <summary>
		/// Slot 102, the ink draw.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawInk(ID2D1Ink* ink, ID2D1Brush* brush, ID2D1InkStyle* inkStyle);

		/// <summary>
		/// Slot 103, the gradient mesh draw.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawGradientMesh(ID2D1GradientMesh* gradientMesh);

		/// <summary>
		/// Slot 104, the rectangle-based metafile draw.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void DrawGdiMetafile(ID2D1GdiMetafile* gdiMetafile, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle);

		/// <summary>
		/// Slot 105, the last repeated slot, for transformed image sources.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateTransformedImageSource(ID2D1ImageSource* imageSource, D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES* properties, ID2D1TransformedImageSource** transformedImageSource);

		/// <summary>
		/// Slot 106, the first method this interface adds. It creates an empty batch, which is
		/// filled through its own interface before drawing.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT CreateSpriteBatch(ID2D1SpriteBatch** spriteBatch);

		/// <summary>
		/// Slot 107. It draws spriteCount sprites starting at the zero-based startIndex, all
		/// sampled from one bitmap, so startIndex 10 with spriteCount 5 draws sprites 10 to 14.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void DrawSpriteBatch(ID2D1SpriteBatch* spriteBatch, uint startIndex, uint spriteCount, ID2D1Bitmap* bitmap, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, D2D1_SPRITE_OPTIONS spriteOptions);
	}
}

/// <summary>A Direct2D 1.1 bitmap: it has a colour context and options and can be mapped for the CPU.</summary>
[global::System.Runtime.InteropServices.Guid("A898A84C-3873-4588-B08B-EBBF978DF041")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1Bitmap1 : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0xA898A84C, 0x3873, 0x4588, 0xB0, 0x8B, 0xEB, 0xBF, 0x97, 0x8D, 0xF0, 0x41);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("A898A84C-3873-4588-B08B-EBBF978DF041")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : ID2D1Bitmap.Interface
	{
		/// <summary>
		/// Slot 3. The declarations from here through CopyFromMemory repeat the bitmap base in
		/// order, so the four methods added here take slots 11 to 14.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetFactory(ID2D1Factory** factory);

		/// <summary>
		/// Slot 4. It gives the size in device-independent units, which is the pixel size scaled by
		/// 96 over the bitmap's DPI.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F GetSize();

		/// <summary>
		/// Slot 5. It gives the size in whole pixels, unaffected by DPI.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U GetPixelSize();

		/// <summary>
		/// Slot 6. It returns the format and alpha mode by value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Graphics.Direct2D.Common.D2D1_PIXEL_FORMAT GetPixelFormat();

		/// <summary>
		/// Slot 7. Both output pointers must be writable.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetDpi(float* dpiX, float* dpiY);

		/// <summary>
		/// Slot 8. destPoint and srcRect are optional, and leaving both null copies the whole
		/// source to the top-left corner.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CopyFromBitmap([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2U* destPoint, ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U* srcRect);

		/// <summary>
		/// Slot 9. It copies pixels from a render target using the same optional point and
		/// rectangle rules as slot 8.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CopyFromRenderTarget([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2U* destPoint, ID2D1RenderTarget* renderTarget, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U* srcRect);

		/// <summary>
		/// Slot 10. srcData is read with pitch bytes per row, so a 100-pixel-wide destination of
		/// 4-byte pixels needs a pitch of at least 400.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CopyFromMemory([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U* dstRect, void* srcData, uint pitch);

		/// <summary>
		/// Slot 11, the first slot this interface adds. The colour context comes back as a
		/// reference that the caller releases, and it may be null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void GetColorContext(ID2D1ColorContext** colorContext);

		/// <summary>
		/// Slot 12. It returns the option flags the bitmap was created with, which decide whether
		/// Map and target use are allowed.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe D2D1_BITMAP_OPTIONS GetOptions();

		/// <summary>
		/// Slot 13. It hands back the DXGI surface behind the bitmap as a new reference, and it can
		/// fail for bitmaps with no surface.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetSurface(global::Windows.Win32.Graphics.Dxgi.IDXGISurface** dxgiSurface);

		/// <summary>
		/// Slot 14. Success fills mappedRect with a pitch and a pointer to the pixels, and each
		/// successful Map needs a matching Unmap before the bitmap is used again.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT Map(D2D1_MAP_OPTIONS options, D2D1_MAPPED_RECT* mappedRect);
	}
}

/// <summary>Paints an area with a bitmap.</summary>
[global::System.Runtime.InteropServices.Guid("2CD906AA-12E2-11DC-9FED-001143A055F9")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1BitmapBrush : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x2CD906AA, 0x12E2, 0x11DC, 0x9F, 0xED, 0x00, 0x11, 0x43, 0xA0, 0x55, 0xF9);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("2CD906AA-12E2-11DC-9FED-001143A055F9")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : ID2D1Brush.Interface
	{
		/// <summary>
		/// Slot 3. The slots from here to the transform getter repeat the brush base layout, so the
		/// bitmap-specific methods start at slot 8.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetFactory(ID2D1Factory** factory);

		/// <summary>
		/// Slot 4. Opacity runs from 0 to 1 and multiplies the alpha of every pixel the brush
		/// paints, so 0.5 halves it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetOpacity(float opacity);

		/// <summary>
		/// Slot 5. This matrix maps brush space to drawing space independently of the target's own
		/// transform.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void SetTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform);

		/// <summary>
		/// Slot 6. It returns the opacity set at slot 4 as a plain float.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new float GetOpacity();

		/// <summary>
		/// Slot 7. It writes the brush transform into caller storage.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform);

		/// <summary>
		/// Slot 8. It sets what the brush does beyond the bitmap's width, such as repeating or
		/// clamping.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void SetExtendModeX(D2D1_EXTEND_MODE extendModeX);

		/// <summary>
		/// Slot 9. It does the same as slot 8 for height, and the two axes are set independently.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void SetExtendModeY(D2D1_EXTEND_MODE extendModeY);

		/// <summary>
		/// Slot 10. It uses the older interpolation enum, the same one the older DrawBitmap takes.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void SetInterpolationMode(D2D1_BITMAP_INTERPOLATION_MODE interpolationMode);

		/// <summary>
		/// Slot 11. It replaces the bitmap the brush samples.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void SetBitmap(ID2D1Bitmap* bitmap);

		/// <summary>
		/// Slot 12. It reads the horizontal extend mode.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe D2D1_EXTEND_MODE GetExtendModeX();

		/// <summary>
		/// Slot 13. It reads the vertical extend mode.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe D2D1_EXTEND_MODE GetExtendModeY();

		/// <summary>
		/// Slot 14. It reads the interpolation mode set at slot 10.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe D2D1_BITMAP_INTERPOLATION_MODE GetInterpolationMode();

		/// <summary>
		/// Slot 15. A non-null result is a reference that the caller releases.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void GetBitmap(ID2D1Bitmap** bitmap);
	}
}

/// <summary>A gradient stop collection with colour spaces and buffer precision (Direct2D 1.1).</summary>
[global::System.Runtime.InteropServices.Guid("AE1572F4-5DD0-4777-998B-9279472AE63B")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1GradientStopCollection1 : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0xAE1572F4, 0x5DD0, 0x4777, 0x99, 0x8B, 0x92, 0x79, 0x47, 0x2A, 0xE6, 0x3B);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("AE1572F4-5DD0-4777-998B-9279472AE63B")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : ID2D1GradientStopCollection.Interface
	{
		/// <summary>
		/// Slot 3. The slots from here to GetExtendMode repeat the older collection, so
		/// GetGradientStops1 lands at slot 8.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetFactory(ID2D1Factory** factory);

		/// <summary>
		/// Slot 4. It returns the number of stops, which sizes the arrays passed to slots 5 and 8.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new uint GetGradientStopCount();

		/// <summary>
		/// Slot 5. gradientStopsCount must not exceed the array the pointer addresses, and passing
		/// the count from slot 4 fills the array exactly.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetGradientStops(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount);

		/// <summary>
		/// Slot 6. It returns the gamma in which the older collection interpolates.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new D2D1_GAMMA GetColorInterpolationGamma();

		/// <summary>
		/// Slot 7. It returns how the gradient continues past positions 0 and 1.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new D2D1_EXTEND_MODE GetExtendMode();

		/// <summary>
		/// Slot 8, the first method this interface adds. It fills the caller's array with the stops
		/// in their straight-alpha form, using the same count rules as slot 5.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void GetGradientStops1(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount);
	}
}

/// <summary>An image whose pixels Direct2D may discard under memory pressure and reload.</summary>
[global::System.Runtime.InteropServices.Guid("C9B664E5-74A1-4378-9AC2-EEFC37A3F4D8")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1ImageSource : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0xC9B664E5, 0x74A1, 0x4378, 0x9A, 0xC2, 0xEE, 0xFC, 0x37, 0xA3, 0xF4, 0xD8);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("C9B664E5-74A1-4378-9AC2-EEFC37A3F4D8")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : ID2D1Image.Interface
	{
		/// <summary>
		/// Slot 3. The image base declares no further methods between GetFactory and the two
		/// image-source methods, so those take slots 4 and 5.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetFactory(ID2D1Factory** factory);

		/// <summary>
		/// Slot 4. It lets the system discard the pixels under memory pressure, and slot 5 must
		/// succeed before the image is drawn again.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT OfferResources();

		/// <summary>
		/// Slot 5. It writes a non-zero BOOL when the pixels were discarded and have to be
		/// reloaded.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT TryReclaimResources(global::Windows.Win32.Foundation.BOOL* resourcesDiscarded);
	}
}

/// <summary>The fill and stroke of SVG glyphs in colour fonts.</summary>
[global::System.Runtime.InteropServices.Guid("AF671749-D241-4DB8-8E41-DCC2E5C1A438")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1SvgGlyphStyle : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}

/// <summary>Paints an area with one colour.</summary>
[global::System.Runtime.InteropServices.Guid("2CD906A9-12E2-11DC-9FED-001143A055F9")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1SolidColorBrush : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}

/// <summary>A geometry tessellated ahead of drawing.</summary>
[global::System.Runtime.InteropServices.Guid("A16907D7-BC02-4801-99E8-8CF7F485F774")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1GeometryRealization : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}

/// <summary>An image source drawn with an orientation and scale.</summary>
[global::System.Runtime.InteropServices.Guid("7F1F79E5-2796-416C-8F55-700F911445E5")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1TransformedImageSource : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}

/// <summary>A geometry seen through a transform.</summary>
[global::System.Runtime.InteropServices.Guid("2CD906BB-12E2-11DC-9FED-001143A055F9")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1TransformedGeometry : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}

/// <summary>A set of sprites drawn from one bitmap in one call.</summary>
[global::System.Runtime.InteropServices.Guid("4DC583BF-3A10-438A-8722-E9765224F1F1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1SpriteBatch : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}

/// <summary>Several geometries treated as one.</summary>
[global::System.Runtime.InteropServices.Guid("2CD906A6-12E2-11DC-9FED-001143A055F9")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1GeometryGroup : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}

/// <summary>The path data of an SVG path element.</summary>
[global::System.Runtime.InteropServices.Guid("C095E4F4-BB98-43D6-9745-4D1B84EC9888")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1SvgPathData : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}

/// <summary>An SVG fill or stroke value.</summary>
[global::System.Runtime.InteropServices.Guid("D59BAB0A-68A2-455B-A5DC-9EB2854E2490")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1SvgPaint : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}
