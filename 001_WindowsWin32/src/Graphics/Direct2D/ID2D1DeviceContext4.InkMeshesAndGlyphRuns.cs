/*
 * Bridges managed code and native callers of a Direct2D device-context interface in both
 * directions. The internal overloads take spans, `in`/`out` references or a string, pin them with
 * `fixed`, and forward raw pointers and counts to the pointer overloads of the same name on this
 * struct. The private static methods marked `UnmanagedCallersOnly` with stdcall are entry points
 * that native code reaches through the vtable. Each entry point resolves the managed object behind
 * `pThis` with `ComHelpers.UnwrapCCW` and forwards its arguments unchanged to the matching
 * `Interface` method. Entry points that return an HRESULT turn a failed unwrap or an exception
 * into an HRESULT, while void entry points have no way to report failure and end the process with
 * `Environment.FailFast`.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;

namespace Windows.Win32.Graphics.Direct2D;

internal partial struct ID2D1DeviceContext4 : IVTable<ID2D1DeviceContext4, ID2D1DeviceContext4.VirtualTable>, IVTable, IComIID
{
	#region Methods
	/// <summary>
	/// Passes the span's length as the rectangle count along with its pinned address, so native
	/// code can fill at most `rectangles.Length` entries. For example, a span of 3 sends count 3.
	/// An empty span pins to a null pointer and sends count 0.
	/// </summary>
	internal unsafe void GetEffectInvalidRectangles(ID2D1Effect* effect, global::System.Span<Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F> rectangles)
	{
		unsafe
		{
			// Pinning stops the garbage collector from moving the caller's buffer while rectangles
			// are written through the pointer. The pointer is valid only inside this block.
			fixed (D2D_RECT_F* pRectangles = rectangles)
			{
				this.GetEffectInvalidRectangles(effect, pRectangles, (uint)rectangles.Length);
			}
		}
	}
	/// <summary>
	/// Native entry point: it must not let a managed exception escape, so every path ends in an
	/// HRESULT for the caller.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT GetEffectInvalidRectangles(ID2D1DeviceContext4* pThis, ID2D1Effect* effect, D2D_RECT_F* rectangles, uint rectanglesCount)
	{
		try
		{
			// Recovers the managed implementation wrapped by the native object pointer. The
			// returned HRESULT says whether that lookup worked.
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			// A failed lookup is returned as-is and the implementation is not called, because
			// `This` cannot be used in that case.
			if(__hr.Failed)
			{
				return __hr;
			}
			// The implementation's HRESULT is returned unchanged, including success codes other
			// than zero.
			return This.GetEffectInvalidRectangles(effect, rectangles, rectanglesCount);
		}
		catch(global::System.Exception __exception__)
		{
			// Any exception is turned into its `HResult` value, so a native caller sees an error
			// code instead of an unwinding managed frame.
			return (HRESULT)__exception__.HResult;
		}
	}
	/// <summary>
	/// `renderImageRectangle` may be null and is passed through as null. `inputDescriptions` and
	/// `requiredInputRects` are both sized by the single `inputCount`, so the two arrays must have
	/// at least that many entries each.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT GetEffectRequiredInputRectangles(ID2D1DeviceContext4* pThis, ID2D1Effect* renderEffect, [Optional] D2D_RECT_F* renderImageRectangle, D2D1_EFFECT_INPUT_DESCRIPTION* inputDescriptions, D2D_RECT_F* requiredInputRects, uint inputCount)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			if(__hr.Failed)
			{
				return __hr;
			}
			return This.GetEffectRequiredInputRectangles(renderEffect, renderImageRectangle, inputDescriptions, requiredInputRects, inputCount);
		}
		catch(global::System.Exception __exception__)
		{
			return (HRESULT)__exception__.HResult;
		}
	}
	/// <summary>
	/// Void entry point: with no return value to carry an error, a failed lookup is raised as an
	/// exception so that it reaches the same fatal handler as errors from the implementation.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe void FillOpacityMask(ID2D1DeviceContext4* pThis, ID2D1Bitmap* opacityMask, ID2D1Brush* brush, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			// Turns a failed unwrap into an exception, which the catch below handles; the drawing
			// call is then skipped.
			__hr.ThrowOnFailure();
			This.FillOpacityMask(opacityMask, brush, destinationRectangle, sourceRectangle);
		}
		catch(global::System.Exception __exception__)
		{
			// Ends the process at once, because a void method has no error channel and an
			// exception must not cross back into native code.
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
			// `FailFast` does not return, so in practice this rethrow is never reached.
			throw;
		}
	}
	/// <summary>
	/// The new realization is written through `geometryRealization` by the implementation.
	/// `flatteningTolerance` is forwarded untouched, with no range check here.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT CreateFilledGeometryRealization(ID2D1DeviceContext4* pThis, ID2D1Geometry* geometry, float flatteningTolerance, ID2D1GeometryRealization** geometryRealization)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			if(__hr.Failed)
			{
				return __hr;
			}
			return This.CreateFilledGeometryRealization(geometry, flatteningTolerance, geometryRealization);
		}
		catch(global::System.Exception __exception__)
		{
			return (HRESULT)__exception__.HResult;
		}
	}
	/// <summary>
	/// `strokeStyle` is optional and may be null. The other arguments, including `strokeWidth`, are
	/// forwarded without validation.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT CreateStrokedGeometryRealization(ID2D1DeviceContext4* pThis, ID2D1Geometry* geometry, float flatteningTolerance, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, ID2D1GeometryRealization** geometryRealization)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			if(__hr.Failed)
			{
				return __hr;
			}
			return This.CreateStrokedGeometryRealization(geometry, flatteningTolerance, strokeWidth, strokeStyle, geometryRealization);
		}
		catch(global::System.Exception __exception__)
		{
			return (HRESULT)__exception__.HResult;
		}
	}
	/// <summary>
	/// Same fatal pattern as the other void entry points: an unwrap failure or a thrown exception
	/// both end in `FailFast`.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe void DrawGeometryRealization(ID2D1DeviceContext4* pThis, ID2D1GeometryRealization* geometryRealization, ID2D1Brush* brush)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			__hr.ThrowOnFailure();
			This.DrawGeometryRealization(geometryRealization, brush);
		}
		catch(global::System.Exception __exception__)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
			throw;
		}
	}
	/// <summary>
	/// The `in` argument is read-only, but it may live on the heap. Taking its address under
	/// `fixed` pins it so the pointer stays valid for the call.
	/// </summary>
	internal unsafe void CreateInk(in D2D1_INK_POINT startPoint, ID2D1Ink * * ink)
	{
		fixed (D2D1_INK_POINT* pStartPoint = &startPoint)
		{
			this.CreateInk(pStartPoint, ink);
		}
	}
	/// <summary>
	/// The start point arrives by pointer and the new ink object is written through the double
	/// pointer by the implementation.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT CreateInk(ID2D1DeviceContext4* pThis, D2D1_INK_POINT* startPoint, ID2D1Ink** ink)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			if(__hr.Failed)
			{
				return __hr;
			}
			return This.CreateInk(startPoint, ink);
		}
		catch(global::System.Exception __exception__)
		{
			return (HRESULT)__exception__.HResult;
		}
	}
	/// <summary>
	/// `inkStyleProperties` is optional. A null pointer is forwarded as null for the implementation
	/// to handle.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT CreateInkStyle(ID2D1DeviceContext4* pThis, [Optional] D2D1_INK_STYLE_PROPERTIES* inkStyleProperties, ID2D1InkStyle** inkStyle)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			if(__hr.Failed)
			{
				return __hr;
			}
			return This.CreateInkStyle(inkStyleProperties, inkStyle);
		}
		catch(global::System.Exception __exception__)
		{
			return (HRESULT)__exception__.HResult;
		}
	}
	/// <summary>
	/// The patch count is the span's length. For example, four patches are sent as pointer plus
	/// count 4. An empty span sends a null pointer and 0.
	/// </summary>
	internal unsafe void CreateGradientMesh(global::System.ReadOnlySpan<D2D1_GRADIENT_MESH_PATCH> patches, ID2D1GradientMesh * * gradientMesh)
	{
		fixed (D2D1_GRADIENT_MESH_PATCH* pPatches = patches)
		{
			this.CreateGradientMesh(pPatches, (uint)patches.Length, gradientMesh);
		}
	}
	/// <summary>
	/// Forwards the patch array and its count as a pair. The count is trusted as given and is not
	/// checked against anything here.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT CreateGradientMesh(ID2D1DeviceContext4* pThis, D2D1_GRADIENT_MESH_PATCH* patches, uint patchesCount, ID2D1GradientMesh** gradientMesh)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			if(__hr.Failed)
			{
				return __hr;
			}
			return This.CreateGradientMesh(patches, patchesCount, gradientMesh);
		}
		catch(global::System.Exception __exception__)
		{
			return (HRESULT)__exception__.HResult;
		}
	}
	/// <summary>
	/// Forwards the bitmap source, loading options and alpha mode unchanged. The resulting image
	/// source is written through `imageSource`.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT CreateImageSourceFromWic(ID2D1DeviceContext4* pThis, global::Windows.Win32.Graphics.Imaging.IWICBitmapSource* wicBitmapSource, D2D1_IMAGE_SOURCE_LOADING_OPTIONS loadingOptions, D2D1_ALPHA_MODE alphaMode, ID2D1ImageSourceFromWic** imageSource)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			if(__hr.Failed)
			{
				return __hr;
			}
			return This.CreateImageSourceFromWic(wicBitmapSource, loadingOptions, alphaMode, imageSource);
		}
		catch(global::System.Exception __exception__)
		{
			return (HRESULT)__exception__.HResult;
		}
	}
	/// <summary>
	/// All three spans are pinned first, then their lengths are checked. Only `data` sends its own
	/// count (its byte length). `extents` and `strides` are sent without counts, so the checks
	/// below are the only guard here that enough entries exist.
	/// </summary>
	internal unsafe void CreateLookupTable3D(D2D1_BUFFER_PRECISION precision, global::System.ReadOnlySpan<uint> extents, global::System.ReadOnlySpan<byte> data, global::System.ReadOnlySpan<uint> strides, ID2D1LookupTable3D * * lookupTable)
	{
		unsafe
		{
			fixed (uint* pStrides = strides)
			{
				fixed (byte* pData = data)
				{
					fixed (uint* pExtents = extents)
					{
						// At least three extents are needed. For example, `extents` of length 2
						// throws `ArgumentException` before any native call is made, and the pins
						// are released as the blocks unwind.
						if (extents.Length < 3)
							throw new global::System.ArgumentException();
						// At least two strides are needed. Longer spans are accepted, and only the
						// pointer to their first element is passed on.
						if (strides.Length < 2)
							throw new global::System.ArgumentException();
						// `dataCount` is the byte length of `data`. For example, a 4096-byte table
						// sends 4096 regardless of `precision`.
						this.CreateLookupTable3D(precision, pExtents, pData, (uint)data.Length, pStrides, lookupTable);
					}
				}
			}
		}
	}
	/// <summary>
	/// Forwards precision, the extents and strides pointers, and the byte data with its count
	/// unchanged. No lengths are checked on this path.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT CreateLookupTable3D(ID2D1DeviceContext4* pThis, D2D1_BUFFER_PRECISION precision, uint* extents, byte* data, uint dataCount, uint* strides, ID2D1LookupTable3D** lookupTable)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			if(__hr.Failed)
			{
				return __hr;
			}
			return This.CreateLookupTable3D(precision, extents, data, dataCount, strides, lookupTable);
		}
		catch(global::System.Exception __exception__)
		{
			return (HRESULT)__exception__.HResult;
		}
	}
	/// <summary>
	/// `surfaces` is an array of surface pointers whose length is `surfaceCount`. The color space
	/// and options are forwarded as given.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT CreateImageSourceFromDxgi(ID2D1DeviceContext4* pThis, global::Windows.Win32.Graphics.Dxgi.IDXGISurface** surfaces, uint surfaceCount, global::Windows.Win32.Graphics.Dxgi.Common.DXGI_COLOR_SPACE_TYPE colorSpace, D2D1_IMAGE_SOURCE_FROM_DXGI_OPTIONS options, ID2D1ImageSource** imageSource)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			if(__hr.Failed)
			{
				return __hr;
			}
			return This.CreateImageSourceFromDxgi(surfaces, surfaceCount, colorSpace, options, imageSource);
		}
		catch(global::System.Exception __exception__)
		{
			return (HRESULT)__exception__.HResult;
		}
	}
	/// <summary>
	/// The `out` struct is pinned and its address is handed to the pointer overload, which fills
	/// the bounds in place. `pBounds2` is a separate name only because `pBounds` is already taken
	/// by the parameter.
	/// </summary>
	internal unsafe void GetGradientMeshWorldBounds(ID2D1GradientMesh * gradientMesh, out D2D_RECT_F pBounds)
	{
		fixed (D2D_RECT_F* pBounds2 = &pBounds)
		{
			this.GetGradientMeshWorldBounds(gradientMesh, pBounds2);
		}
	}
	/// <summary>
	/// The bounds are written through `pBounds` by the implementation, and its HRESULT is returned
	/// to the native caller.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT GetGradientMeshWorldBounds(ID2D1DeviceContext4* pThis, ID2D1GradientMesh* gradientMesh, D2D_RECT_F* pBounds)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			if(__hr.Failed)
			{
				return __hr;
			}
			return This.GetGradientMeshWorldBounds(gradientMesh, pBounds);
		}
		catch(global::System.Exception __exception__)
		{
			return (HRESULT)__exception__.HResult;
		}
	}
	/// <summary>
	/// `inkStyle` is optional and may be null. As with the other void entry points, any failure is
	/// fatal rather than reported.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe void DrawInk(ID2D1DeviceContext4* pThis, ID2D1Ink* ink, ID2D1Brush* brush, [Optional] ID2D1InkStyle* inkStyle)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			__hr.ThrowOnFailure();
			This.DrawInk(ink, brush, inkStyle);
		}
		catch(global::System.Exception __exception__)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
			throw;
		}
	}
	/// <summary>
	/// Takes only the mesh, so nothing can be validated here. Any error from unwrapping or drawing
	/// goes to `FailFast`.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe void DrawGradientMesh(ID2D1DeviceContext4* pThis, ID2D1GradientMesh* gradientMesh)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			__hr.ThrowOnFailure();
			This.DrawGradientMesh(gradientMesh);
		}
		catch(global::System.Exception __exception__)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
			throw;
		}
	}
	/// <summary>
	/// Both rectangles are optional. Null pointers are forwarded unchanged for the implementation
	/// to handle.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe void DrawGdiMetafile(ID2D1DeviceContext4* pThis, ID2D1GdiMetafile* gdiMetafile, [Optional] D2D_RECT_F* destinationRectangle, [Optional] D2D_RECT_F* sourceRectangle)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			__hr.ThrowOnFailure();
			This.DrawGdiMetafile(gdiMetafile, destinationRectangle, sourceRectangle);
		}
		catch(global::System.Exception __exception__)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
			throw;
		}
	}
	/// <summary>
	/// The properties struct is pinned for the call, and the new transformed source is written
	/// through the double pointer.
	/// </summary>
	internal unsafe void CreateTransformedImageSource(ID2D1ImageSource * imageSource, in D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES properties, ID2D1TransformedImageSource * * transformedImageSource)
	{
		fixed (D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES* pProperties = &properties)
		{
			this.CreateTransformedImageSource(imageSource, pProperties, transformedImageSource);
		}
	}
	/// <summary>
	/// Forwards the source image, the pinned properties pointer and the output slot unchanged.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT CreateTransformedImageSource(ID2D1DeviceContext4* pThis, ID2D1ImageSource* imageSource, D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES* properties, ID2D1TransformedImageSource** transformedImageSource)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			if(__hr.Failed)
			{
				return __hr;
			}
			return This.CreateTransformedImageSource(imageSource, properties, transformedImageSource);
		}
		catch(global::System.Exception __exception__)
		{
			return (HRESULT)__exception__.HResult;
		}
	}
	/// <summary>
	/// Takes only the output slot, into which the implementation writes the new sprite batch.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT CreateSpriteBatch(ID2D1DeviceContext4* pThis, ID2D1SpriteBatch** spriteBatch)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			if(__hr.Failed)
			{
				return __hr;
			}
			return This.CreateSpriteBatch(spriteBatch);
		}
		catch(global::System.Exception __exception__)
		{
			return (HRESULT)__exception__.HResult;
		}
	}
	/// <summary>
	/// `startIndex` and `spriteCount` pick a range of sprites and are forwarded without any range
	/// check here. For example, start 10 with count 5 asks for sprites 10 through 14.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe void DrawSpriteBatch(ID2D1DeviceContext4* pThis, ID2D1SpriteBatch* spriteBatch, uint startIndex, uint spriteCount, ID2D1Bitmap* bitmap, D2D1_BITMAP_INTERPOLATION_MODE interpolationMode, D2D1_SPRITE_OPTIONS spriteOptions)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			__hr.ThrowOnFailure();
			This.DrawSpriteBatch(spriteBatch, startIndex, spriteCount, bitmap, interpolationMode, spriteOptions);
		}
		catch(global::System.Exception __exception__)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
			throw;
		}
	}
	/// <summary>
	/// Takes only the output slot, into which the implementation writes the new glyph style.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT CreateSvgGlyphStyle(ID2D1DeviceContext4* pThis, ID2D1SvgGlyphStyle** svgGlyphStyle)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			if(__hr.Failed)
			{
				return __hr;
			}
			return This.CreateSvgGlyphStyle(svgGlyphStyle);
		}
		catch(global::System.Exception __exception__)
		{
			return (HRESULT)__exception__.HResult;
		}
	}
	internal unsafe void DrawText(string @string, uint stringLength, global::Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat * textFormat, in D2D_RECT_F layoutRect, ID2D1Brush * defaultFillBrush, ID2D1SvgGlyphStyle * svgGlyphStyle, uint colorPaletteIndex, D2D1_DRAW_TEXT_OPTIONS options, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
	{
		fixed (D2D_RECT_F* pLayoutRect = &layoutRect)
		{
			fixed (char* pString = @string)
			{
				// The pinned character pointer is wrapped as a `PCWSTR` for the pointer overload.
				// The nine arguments keep the same order as in the native signature.
				this.DrawText((PCWSTR)pString, stringLength, textFormat, pLayoutRect, defaultFillBrush, svgGlyphStyle, colorPaletteIndex, options, measuringMode);
			}
		}
	}
	/// <summary>
	/// The brush and glyph style are optional and may be null. The string pointer and its length
	/// arrive as a pair and are forwarded together.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe void DrawText(ID2D1DeviceContext4* pThis, PCWSTR @string, uint stringLength, global::Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat* textFormat, D2D_RECT_F* layoutRect, [Optional] ID2D1Brush* defaultFillBrush, [Optional] ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, D2D1_DRAW_TEXT_OPTIONS options, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			__hr.ThrowOnFailure();
			This.DrawText(@string, stringLength, textFormat, layoutRect, defaultFillBrush, svgGlyphStyle, colorPaletteIndex, options, measuringMode);
		}
		catch(global::System.Exception __exception__)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
			throw;
		}
	}
	/// <summary>
	/// `origin` arrives by value, so unlike the rectangle and glyph-run arguments elsewhere it
	/// needs no pinning.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe void DrawTextLayout(ID2D1DeviceContext4* pThis, D2D_POINT_2F origin, global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout* textLayout, [Optional] ID2D1Brush* defaultFillBrush, [Optional] ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, D2D1_DRAW_TEXT_OPTIONS options)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			__hr.ThrowOnFailure();
			This.DrawTextLayout(origin, textLayout, defaultFillBrush, svgGlyphStyle, colorPaletteIndex, options);
		}
		catch(global::System.Exception __exception__)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
			throw;
		}
	}
	/// <summary>
	/// Only the glyph-run struct is pinned, because it is the one argument passed by address. The
	/// format, origin, measuring mode and snap option go by value.
	/// </summary>
	internal unsafe void DrawColorBitmapGlyphRun(global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_IMAGE_FORMATS glyphImageFormat, D2D_POINT_2F baselineOrigin, in global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN glyphRun, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode, D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION bitmapSnapOption)
	{
		fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* pGlyphRun = &glyphRun)
		{
			this.DrawColorBitmapGlyphRun(glyphImageFormat, baselineOrigin, pGlyphRun, measuringMode, bitmapSnapOption);
		}
	}
	/// <summary>
	/// Forwards the glyph-run pointer and the by-value arguments. An unwrap failure or an exception
	/// ends the process.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe void DrawColorBitmapGlyphRun(ID2D1DeviceContext4* pThis, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_IMAGE_FORMATS glyphImageFormat, D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode, D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION bitmapSnapOption)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			__hr.ThrowOnFailure();
			This.DrawColorBitmapGlyphRun(glyphImageFormat, baselineOrigin, glyphRun, measuringMode, bitmapSnapOption);
		}
		catch(global::System.Exception __exception__)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
			throw;
		}
	}
	/// <summary>
	/// Pins the glyph run so its address stays fixed while the pointer overload runs. The brush and
	/// style pointers pass through unchanged.
	/// </summary>
	internal unsafe void DrawSvgGlyphRun(D2D_POINT_2F baselineOrigin, in global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN glyphRun, ID2D1Brush * defaultFillBrush, ID2D1SvgGlyphStyle * svgGlyphStyle, uint colorPaletteIndex, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
	{
		fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* pGlyphRun = &glyphRun)
		{
			this.DrawSvgGlyphRun(baselineOrigin, pGlyphRun, defaultFillBrush, svgGlyphStyle, colorPaletteIndex, measuringMode);
		}
	}
	/// <summary>
	/// The brush and glyph style are optional. `colorPaletteIndex` is forwarded without a range
	/// check, and failures here are fatal like the other void entry points.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe void DrawSvgGlyphRun(ID2D1DeviceContext4* pThis, D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, [Optional] ID2D1Brush* defaultFillBrush, [Optional] ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
	{
		try
		{
			var __hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var This);
			__hr.ThrowOnFailure();
			This.DrawSvgGlyphRun(baselineOrigin, glyphRun, defaultFillBrush, svgGlyphStyle, colorPaletteIndex, measuringMode);
		}
		catch(global::System.Exception __exception__)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
			throw;
		}
	}
	#endregion
}
