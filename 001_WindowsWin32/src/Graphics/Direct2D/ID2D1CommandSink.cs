/*
 * Lets managed code act as a Direct2D command sink that native code calls through a COM function
 * table. The struct's first field points at a table laid out as Vtbl: the three IUnknown slots,
 * then one stdcall slot for each drawing or state call. Each static callback receives the native
 * this pointer and asks ComHelpers.UnwrapCCW for the managed object that implements Interface. It
 * then forwards its arguments unchanged and returns that object's HRESULT, turning any thrown
 * exception into the exception's HResult. The instance overloads that take in parameters pin the
 * caller's value and pass its address on, and IID_Guid holds the identity that interface requests
 * use.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct2D;

[global::System.Runtime.InteropServices.Guid("54D7898A-A061-40A7-BEC7-E465BCBA2C4F")]
[SupportedOSPlatform("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1CommandSink : IVTable<ID2D1CommandSink, ID2D1CommandSink.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Pointer to the function table. Because it is declared first, the struct's own address serves
    /// as the COM interface pointer: native code reads the table pointer at offset zero, then
    /// indexes the table in Vtbl order.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Managed-friendly form of QueryInterface that takes the IID by readonly reference and the
    /// result as an out parameter. It pins both so the pointer-taking overload can be called with
    /// stable addresses.
    /// </summary>
    internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        // Pinning the out slot gives the overload a real address to write the interface pointer
        // into. The address is valid only inside this block, so the overload must not keep it.
        fixed (void** ppvObjectLocal = &ppvObject)
        {
            // The in Guid is pinned as well, since the pointer overload needs a Guid* rather than
            // a reference.
            fixed (Guid* riidLocal = &riid)
            {
                // Whatever HRESULT the pointer overload produces is returned unchanged to the
                // caller of this convenience form.
                return this.QueryInterface(riidLocal, ppvObjectLocal);
            }
        }
    }

    /// <summary>
    /// Native entry point for the start of a command stream. UnmanagedCallersOnly with stdcall
    /// means it is reachable only through a function pointer, never by a direct managed call. Every
    /// callback below follows the same steps: map pThis to the managed object, return early on a
    /// failed lookup, otherwise forward the call and return the implementation's HRESULT.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT BeginDraw(ID2D1CommandSink* pThis)
    {
        // The whole body sits in try because an exception escaping an UnmanagedCallersOnly method
        // cannot propagate to the native caller and terminates the process instead.
        try
        {
            // UnwrapCCW resolves the native this pointer to the managed Interface implementation
            // behind it. The two type arguments tie the lookup to this struct and its Interface.
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            // When the lookup fails, its HRESULT goes back as is and the managed object is not
            // called.
            if(hr.Failed)
            {
                return hr;
            }

            // The implementation's HRESULT, success or failure, goes straight back to the native
            // caller.
            return __unwrappedObj.BeginDraw();
        }
        catch (global::System.Exception __exception)
        {
            // Maps a thrown exception to its HResult. For example, an ArgumentException carries
            // E_INVALIDARG, so the native caller sees that code instead of an exception.
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Counterpart of BeginDraw with the same unwrap-and-forward steps and no arguments besides
    /// pThis. The managed EndDraw decides what status the native side receives.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT EndDraw(ID2D1CommandSink* pThis)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.EndDraw();
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Forwards the enum value exactly as received. No range check happens here, so a value outside
    /// D2D1_ANTIALIAS_MODE's named members reaches the implementation unchanged, and the
    /// implementation has to cope with it.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetAntialiasMode(ID2D1CommandSink* pThis, D2D1_ANTIALIAS_MODE antialiasMode)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.SetAntialiasMode(antialiasMode);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Passes both 64-bit tags through untouched. The pair is opaque to this callback, and anything
    /// remembered about them is the implementation's own state.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetTags(ID2D1CommandSink* pThis, ulong tag1, ulong tag2)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.SetTags(tag1, tag2);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Same pattern as SetAntialiasMode, but carries the text-specific antialias enum. The value is
    /// not validated before forwarding.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetTextAntialiasMode(ID2D1CommandSink* pThis, D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.SetTextAntialiasMode(textAntialiasMode);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// textRenderingParams is marked Optional, so it may arrive as a null pointer. The callback
    /// forwards it without a null check and without calling AddRef, so the implementation handles
    /// both the null case and any reference it wants to keep.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetTextRenderingParams(ID2D1CommandSink* pThis, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams* textRenderingParams)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.SetTextRenderingParams(textRenderingParams);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Takes the 3x2 matrix by readonly reference, pins it so its address cannot move, and hands
    /// that address to the pointer overload. The pointer is valid only while the fixed block runs.
    /// </summary>
    internal void SetTransform(in Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transformLocal = &transform)
        {
            this.SetTransform(transformLocal);
        }
    }

    /// <summary>
    /// The matrix arrives by pointer into the caller's memory. The implementation reads it in place
    /// and must copy it if it needs the transform after returning.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetTransform(ID2D1CommandSink* pThis, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.SetTransform(transform);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Forwards the blend enum by value. As with the other enum callbacks, no value is checked on
    /// the way through.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetPrimitiveBlend(ID2D1CommandSink* pThis, D2D1_PRIMITIVE_BLEND primitiveBlend)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.SetPrimitiveBlend(primitiveBlend);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Forwards the unit mode by value. How it affects later coordinates is the implementation's
    /// concern, since this callback stores nothing.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT SetUnitMode(ID2D1CommandSink* pThis, D2D1_UNIT_MODE unitMode)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.SetUnitMode(unitMode);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// color is Optional and forwarded as a possibly null pointer. Telling an omitted color apart
    /// from a supplied one is up to the implementation.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT Clear(ID2D1CommandSink* pThis, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D1_COLOR_F* color)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.Clear(color);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// baselineOrigin arrives by value, while the glyph run, its optional description and the brush
    /// arrive as pointers. All five are forwarded in the order the native slot declares them, and
    /// Interface.DrawGlyphRun must use that same order.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT DrawGlyphRun(ID2D1CommandSink* pThis, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescription, Windows.Win32.Graphics.Direct2D.ID2D1Brush* foregroundBrush, Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.DrawGlyphRun(baselineOrigin, glyphRun, glyphRunDescription, foregroundBrush, measuringMode);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Both points are copied by value. strokeWidth is forwarded as the raw float, so zero,
    /// negative or NaN widths are not filtered here, and the optional strokeStyle may be null.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT DrawLine(ID2D1CommandSink* pThis, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point0, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point1, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.DrawLine(point0, point1, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// The geometry and brush pointers are passed on without null checks. strokeStyle is Optional
    /// and may be null, and strokeWidth is not validated.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT DrawGeometry(ID2D1CommandSink* pThis, Windows.Win32.Graphics.Direct2D.ID2D1Geometry* geometry, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.DrawGeometry(geometry, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Pins the rectangle and hands its address on. brush and strokeStyle are already pointers, so
    /// they pass through without pinning.
    /// </summary>
    internal void DrawRectangle(in Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F rect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, float strokeWidth, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rectLocal = &rect)
        {
            this.DrawRectangle(rectLocal, brush, strokeWidth, strokeStyle);
        }
    }

    /// <summary>
    /// Receives the rectangle by pointer rather than by value. The implementation must copy it if
    /// the rectangle is needed after the call returns.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT DrawRectangle(ID2D1CommandSink* pThis, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.DrawRectangle(rect, brush, strokeWidth, strokeStyle);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// destinationRectangle, sourceRectangle and perspectiveTransform are each Optional and may be
    /// null. opacity is forwarded with no clamping, so 1.5 reaches the implementation as 1.5.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT DrawBitmap(ID2D1CommandSink* pThis, Windows.Win32.Graphics.Direct2D.ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, float opacity, D2D1_INTERPOLATION_MODE interpolationMode, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_4X4_F* perspectiveTransform)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.DrawBitmap(bitmap, destinationRectangle, opacity, interpolationMode, sourceRectangle, perspectiveTransform);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// targetOffset and imageRectangle are Optional pointers that may be null. interpolationMode
    /// and compositeMode are plain enum values copied straight through.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT DrawImage(ID2D1CommandSink* pThis, Windows.Win32.Graphics.Direct2D.ID2D1Image* image, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* targetOffset, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* imageRectangle, D2D1_INTERPOLATION_MODE interpolationMode, Windows.Win32.Graphics.Direct2D.Common.D2D1_COMPOSITE_MODE compositeMode)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.DrawImage(image, targetOffset, imageRectangle, interpolationMode, compositeMode);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Only targetOffset is Optional. The metafile pointer is forwarded without any null check of
    /// its own.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT DrawGdiMetafile(ID2D1CommandSink* pThis, Windows.Win32.Graphics.Direct2D.ID2D1GdiMetafile* gdiMetafile, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* targetOffset)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.DrawGdiMetafile(gdiMetafile, targetOffset);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Both the mesh and the brush are required positions and are forwarded as received.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT FillMesh(ID2D1CommandSink* pThis, Windows.Win32.Graphics.Direct2D.ID2D1Mesh* mesh, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.FillMesh(mesh, brush);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// The opacity mask bitmap and the brush are required, while the two rectangles are Optional.
    /// All four go through in declaration order.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT FillOpacityMask(ID2D1CommandSink* pThis, Windows.Win32.Graphics.Direct2D.ID2D1Bitmap* opacityMask, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.FillOpacityMask(opacityMask, brush, destinationRectangle, sourceRectangle);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// opacityBrush is the Optional second brush and may be null, unlike brush, which is a required
    /// position.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT FillGeometry(ID2D1CommandSink* pThis, Windows.Win32.Graphics.Direct2D.ID2D1Geometry* geometry, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.ID2D1Brush* opacityBrush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.FillGeometry(geometry, brush, opacityBrush);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Pins the rectangle for the duration of the pointer-overload call. The brush pointer passes
    /// through unchanged.
    /// </summary>
    internal void FillRectangle(in Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F rect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rectLocal = &rect)
        {
            this.FillRectangle(rectLocal, brush);
        }
    }

    /// <summary>
    /// The rectangle and brush pointers reach the implementation exactly as the native side sent
    /// them.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT FillRectangle(ID2D1CommandSink* pThis, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.FillRectangle(rect, brush);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Pins the clip rectangle so its address stays fixed for the pointer overload. antialiasMode
    /// is a plain enum passed by value.
    /// </summary>
    internal void PushAxisAlignedClip(in Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F clipRect, D2D1_ANTIALIAS_MODE antialiasMode)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* clipRectLocal = &clipRect)
        {
            this.PushAxisAlignedClip(clipRectLocal, antialiasMode);
        }
    }

    /// <summary>
    /// Opens a clip that the stream later closes through PopAxisAlignedClip. This callback keeps no
    /// stack of its own, so matching pushes with pops is left to the Interface implementation.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT PushAxisAlignedClip(ID2D1CommandSink* pThis, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.PushAxisAlignedClip(clipRect, antialiasMode);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Pins the layer parameters struct and passes its address on. The layer pointer itself is
    /// forwarded as given.
    /// </summary>
    internal void PushLayer(in D2D1_LAYER_PARAMETERS1 layerParameters1, Windows.Win32.Graphics.Direct2D.ID2D1Layer* layer)
    {
        fixed (D2D1_LAYER_PARAMETERS1* layerParameters1Local = &layerParameters1)
        {
            this.PushLayer(layerParameters1Local, layer);
        }
    }

    /// <summary>
    /// layer is Optional and may be null, while the parameters pointer is required. The pushed
    /// layer is paired later with PopLayer, and any stack tracking lives in the implementation.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT PushLayer(ID2D1CommandSink* pThis, D2D1_LAYER_PARAMETERS1* layerParameters1, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.ID2D1Layer* layer)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.PushLayer(layerParameters1, layer);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Takes nothing beyond pThis, so which clip it closes depends entirely on state the managed
    /// implementation keeps.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT PopAxisAlignedClip(ID2D1CommandSink* pThis)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.PopAxisAlignedClip();
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Like PopAxisAlignedClip, carries no data. The implementation must know which layer is
    /// current from its own record of PushLayer calls.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static HRESULT PopLayer(ID2D1CommandSink* pThis)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1CommandSink, Windows.Win32.Graphics.Direct2D.ID2D1CommandSink.Interface>(pThis, out var __unwrappedObj);
            if(hr.Failed)
            {
                return hr;
            }

            return __unwrappedObj.PopLayer();
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Same identifier as the Guid attribute, split into its uint part, two ushort parts and eight
    /// bytes. As a static readonly field, it lets code compare or pass an IID without parsing the
    /// string.
    /// </summary>
    internal static readonly Guid IID_Guid = new(0x54D7898Au, 0xA061, 0x40A7, 0xBE, 0xC7, 0xE4, 0x65, 0xBC, 0xBA, 0x2C, 0x4F);

    /// <summary>
    /// Managed contract that the callbacks forward to. PreserveSig on each member makes the HRESULT
    /// an ordinary return value instead of an exception, which is what lets the callbacks return it
    /// unchanged. InterfaceIsIUnknown puts QueryInterface, AddRef and Release ahead of these
    /// members, and member order matches the Vtbl slots from BeginDrawSlot onward.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("54D7898A-A061-40A7-BEC7-E465BCBA2C4F")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows8.0")]
    internal unsafe interface Interface
    {
        /// <summary>
        /// Its return value becomes the native result of BeginDrawSlot through the static BeginDraw
        /// callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT BeginDraw();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT EndDraw();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT SetAntialiasMode(D2D1_ANTIALIAS_MODE antialiasMode);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT SetTags(ulong tag1, ulong tag2);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT SetTextAntialiasMode(D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT SetTextRenderingParams([global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams* textRenderingParams);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT SetTransform(Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT SetPrimitiveBlend(D2D1_PRIMITIVE_BLEND primitiveBlend);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT SetUnitMode(D2D1_UNIT_MODE unitMode);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT Clear([global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D1_COLOR_F* color);

        /// <summary>
        /// The pointer parameters here refer to the native caller's memory. They are valid only for
        /// the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT DrawGlyphRun(Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescription, Windows.Win32.Graphics.Direct2D.ID2D1Brush* foregroundBrush, Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT DrawLine(Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point0, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point1, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT DrawGeometry(Windows.Win32.Graphics.Direct2D.ID2D1Geometry* geometry, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT DrawRectangle(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, float strokeWidth, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT DrawBitmap(Windows.Win32.Graphics.Direct2D.ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, float opacity, D2D1_INTERPOLATION_MODE interpolationMode, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_4X4_F* perspectiveTransform);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT DrawImage(Windows.Win32.Graphics.Direct2D.ID2D1Image* image, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* targetOffset, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* imageRectangle, D2D1_INTERPOLATION_MODE interpolationMode, Windows.Win32.Graphics.Direct2D.Common.D2D1_COMPOSITE_MODE compositeMode);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT DrawGdiMetafile(Windows.Win32.Graphics.Direct2D.ID2D1GdiMetafile* gdiMetafile, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* targetOffset);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT FillMesh(Windows.Win32.Graphics.Direct2D.ID2D1Mesh* mesh, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT FillOpacityMask(Windows.Win32.Graphics.Direct2D.ID2D1Bitmap* opacityMask, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT FillGeometry(Windows.Win32.Graphics.Direct2D.ID2D1Geometry* geometry, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.ID2D1Brush* opacityBrush);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT FillRectangle(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT PushAxisAlignedClip(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT PushLayer(D2D1_LAYER_PARAMETERS1* layerParameters1, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.ID2D1Layer* layer);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT PopAxisAlignedClip();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public HRESULT PopLayer();
    }

    /// <summary>
    /// Layout of the native function table: 28 stdcall function pointers in a fixed order, three
    /// for IUnknown followed by 25 matching Interface. Native callers find a method by index, so
    /// inserting, removing or reordering a field shifts every later slot and sends calls to the
    /// wrong function.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// Index 0 at offset 0. It takes the requested IID and the address where the interface
        /// pointer is to be written.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Guid*, void**, HRESULT> QueryInterfaceSlot;

        /// <summary>
        /// AddRef and Release return the new reference count as a uint rather than an HRESULT.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, uint> AddRefSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, uint> ReleaseSlot;

        /// <summary>
        /// First interface-specific slot, at index 3. With 8-byte pointers on 64-bit, it sits at
        /// byte offset 3 × 8 = 24.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, HRESULT> BeginDrawSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, HRESULT> EndDrawSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, D2D1_ANTIALIAS_MODE, HRESULT> SetAntialiasModeSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, ulong, ulong, HRESULT> SetTagsSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, D2D1_TEXT_ANTIALIAS_MODE, HRESULT> SetTextAntialiasModeSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams*, HRESULT> SetTextRenderingParamsSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, HRESULT> SetTransformSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, D2D1_PRIMITIVE_BLEND, HRESULT> SetPrimitiveBlendSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, D2D1_UNIT_MODE, HRESULT> SetUnitModeSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.Common.D2D1_COLOR_F*, HRESULT> ClearSlot;

        /// <summary>
        /// Unlike most slots, whose struct arguments go by pointer, this one takes its D2D_POINT_2F
        /// by value, matching the static DrawGlyphRun signature.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN*, Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN_DESCRIPTION*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*, Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE, HRESULT> DrawGlyphRunSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, Windows.Win32.Graphics.Direct2D.ID2D1Brush*, float, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*, HRESULT> DrawLineSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.ID2D1Geometry*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*, float, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*, HRESULT> DrawGeometrySlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*, float, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*, HRESULT> DrawRectangleSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.ID2D1Bitmap*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, float, D2D1_INTERPOLATION_MODE, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_4X4_F*, HRESULT> DrawBitmapSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.ID2D1Image*, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, D2D1_INTERPOLATION_MODE, Windows.Win32.Graphics.Direct2D.Common.D2D1_COMPOSITE_MODE, HRESULT> DrawImageSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.ID2D1GdiMetafile*, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*, HRESULT> DrawGdiMetafileSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.ID2D1Mesh*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*, HRESULT> FillMeshSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.ID2D1Bitmap*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, HRESULT> FillOpacityMaskSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.ID2D1Geometry*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*, HRESULT> FillGeometrySlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*, HRESULT> FillRectangleSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, D2D1_ANTIALIAS_MODE, HRESULT> PushAxisAlignedClipSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, D2D1_LAYER_PARAMETERS1*, Windows.Win32.Graphics.Direct2D.ID2D1Layer*, HRESULT> PushLayerSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, HRESULT> PopAxisAlignedClipSlot;

        /// <summary>
        /// Last slot, at index 27. At 8 bytes per pointer its offset is 27 × 8 = 216, so the whole
        /// table spans 224 bytes on 64-bit.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1CommandSink*, HRESULT> PopLayerSlot;
    }
}
