/*
 * Lets managed code both call and implement the DirectWrite text renderer COM interface. The
 * struct stands for a native object whose first field, lpVtbl, points at a table laid out like
 * Vtbl: the three IUnknown slots, then three pixel-snapping queries, then four drawing callbacks.
 * Internal instance methods pin in and out arguments and pass their addresses to pointer-taking
 * overloads of the same name. Private static UnmanagedCallersOnly methods are the native entry
 * points into a managed implementation. Each one recovers the managed Interface object from pThis
 * through ComHelpers.UnwrapCCW, forwards every argument unchanged, and turns failures and
 * exceptions into an HRESULT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.System.Com;
namespace Windows.Win32.Graphics.DirectWrite;
/// <summary>Provides an abstraction for rendering text.</summary>
[Guid("EF8A8135-5CC6-45FE-8825-C5A0724EB819")]
[SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct IDWriteTextRenderer : IVTable<IDWriteTextRenderer, IDWriteTextRenderer.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Points to the function table, whose entries follow the field order of Vtbl. The struct only
    /// makes sense when it sits at the start of a COM object.
    /// </summary>
    private unsafe void** lpVtbl;

    /// <summary>
    /// Pins riid and ppvObject for the call so the pointer overload gets stable addresses. On
    /// return, the out parameter holds whatever the call wrote.
    /// </summary>
    internal unsafe HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        {
            fixed (Guid* riidLocal = &riid)
            {
                return QueryInterface(riidLocal, ppvObjectLocal);
            }
        }
    }

    /// <summary>
    /// The pointer overload's result is not returned by this wrapper. isDisabled holds whatever the
    /// callee wrote to the pinned address.
    /// </summary>
    internal unsafe void IsPixelSnappingDisabled(void* clientDrawingContext, out BOOL isDisabled)
    {
        fixed (BOOL* isDisabledLocal = &isDisabled)
        {
            this.IsPixelSnappingDisabled(clientDrawingContext, isDisabledLocal);
        }
    }

    /// <summary>
    /// Native code calls this with the stdcall convention that matches its Vtbl slot. An unwrap
    /// failure is returned as it stands, without touching isDisabled; otherwise the
    /// implementation's HRESULT is returned. Exceptions are caught because none may leave an
    /// UnmanagedCallersOnly method into native code, and each exception's HResult becomes the
    /// return value.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT IsPixelSnappingDisabled(IDWriteTextRenderer* pThis, [Optional] void* clientDrawingContext, BOOL* isDisabled)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDWriteTextRenderer, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            return managedObject.IsPixelSnappingDisabled(clientDrawingContext, isDisabled);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal unsafe void GetCurrentTransform(void* clientDrawingContext, out DWRITE_MATRIX transform)
    {
        fixed (DWRITE_MATRIX* transformLocal = &transform)
        {
            this.GetCurrentTransform(clientDrawingContext, transformLocal);
        }
    }

    /// <summary>
    /// Uses the same unwrap, forward and catch sequence as IsPixelSnappingDisabled. The
    /// implementation writes transform through the native pointer, and clientDrawingContext passes
    /// through as an opaque pointer that may be null.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetCurrentTransform(IDWriteTextRenderer* pThis, [Optional] void* clientDrawingContext, DWRITE_MATRIX* transform)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDWriteTextRenderer, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            return managedObject.GetCurrentTransform(clientDrawingContext, transform);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal unsafe void GetPixelsPerDip(void* clientDrawingContext, out float pixelsPerDip)
    {
        fixed (float* pixelsPerDipLocal = &pixelsPerDip)
        {
            this.GetPixelsPerDip(clientDrawingContext, pixelsPerDipLocal);
        }
    }

    /// <summary>
    /// The float reaches the native caller only through the pixelsPerDip pointer. The return value
    /// carries just the status.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetPixelsPerDip(IDWriteTextRenderer* pThis, [Optional] void* clientDrawingContext, float* pixelsPerDip)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDWriteTextRenderer, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            return managedObject.GetPixelsPerDip(clientDrawingContext, pixelsPerDip);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins both in structs in nested fixed blocks so both addresses stay fixed for the single
    /// call. clientDrawingEffect is already a pointer and is passed as is.
    /// </summary>
    internal unsafe void DrawGlyphRun(void* clientDrawingContext, float baselineOriginX, float baselineOriginY, DWRITE_MEASURING_MODE measuringMode, in DWRITE_GLYPH_RUN glyphRun, in DWRITE_GLYPH_RUN_DESCRIPTION glyphRunDescription, IUnknown* clientDrawingEffect)
    {
        fixed (DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescriptionLocal = &glyphRunDescription)
        {
            fixed (DWRITE_GLYPH_RUN* glyphRunLocal = &glyphRun)
            {
                this.DrawGlyphRun(clientDrawingContext, baselineOriginX, baselineOriginY, measuringMode, glyphRunLocal, glyphRunDescriptionLocal, clientDrawingEffect);
            }
        }
    }

    /// <summary>
    /// Forwards the baseline origin, measuring mode, glyph run and its description to the managed
    /// renderer as pointers, without copying the structs. A failed unwrap returns before the
    /// implementation runs.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT DrawGlyphRun(IDWriteTextRenderer* pThis, [Optional] void* clientDrawingContext, float baselineOriginX, float baselineOriginY, DWRITE_MEASURING_MODE measuringMode, DWRITE_GLYPH_RUN* glyphRun, DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescription, [Optional] IUnknown* clientDrawingEffect)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDWriteTextRenderer, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            return managedObject.DrawGlyphRun(clientDrawingContext, baselineOriginX, baselineOriginY, measuringMode, glyphRun, glyphRunDescription, clientDrawingEffect);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the underline description so its address can go to the pointer overload.
    /// </summary>
    internal unsafe void DrawUnderline(void* clientDrawingContext, float baselineOriginX, float baselineOriginY, in DWRITE_UNDERLINE underline, IUnknown* clientDrawingEffect)
    {
        fixed (DWRITE_UNDERLINE* underlineLocal = &underline)
        {
            this.DrawUnderline(clientDrawingContext, baselineOriginX, baselineOriginY, underlineLocal, clientDrawingEffect);
        }
    }

    /// <summary>
    /// A failed unwrap returns its HRESULT before the implementation runs, so nothing is drawn. An
    /// exception thrown while drawing is reported as its HResult instead.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT DrawUnderline(IDWriteTextRenderer* pThis, [Optional] void* clientDrawingContext, float baselineOriginX, float baselineOriginY, DWRITE_UNDERLINE* underline, [Optional] IUnknown* clientDrawingEffect)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDWriteTextRenderer, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            return managedObject.DrawUnderline(clientDrawingContext, baselineOriginX, baselineOriginY, underline, clientDrawingEffect);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal unsafe void DrawStrikethrough(void* clientDrawingContext, float baselineOriginX, float baselineOriginY, in DWRITE_STRIKETHROUGH strikethrough, IUnknown* clientDrawingEffect)
    {
        fixed (DWRITE_STRIKETHROUGH* strikethroughLocal = &strikethrough)
        {
            this.DrawStrikethrough(clientDrawingContext, baselineOriginX, baselineOriginY, strikethroughLocal, clientDrawingEffect);
        }
    }

    /// <summary>
    /// Strikethrough takes the same path as DrawUnderline, with a DWRITE_STRIKETHROUGH pointer in
    /// place of the underline.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT DrawStrikethrough(IDWriteTextRenderer* pThis, [Optional] void* clientDrawingContext, float baselineOriginX, float baselineOriginY, DWRITE_STRIKETHROUGH* strikethrough, [Optional] IUnknown* clientDrawingEffect)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDWriteTextRenderer, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            return managedObject.DrawStrikethrough(clientDrawingContext, baselineOriginX, baselineOriginY, strikethrough, clientDrawingEffect);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// isSideways and isRightToLeft arrive as BOOL values and are passed on without conversion.
    /// inlineObject is a raw COM pointer handed to the implementation as is, and no reference count
    /// changes here.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT DrawInlineObject(IDWriteTextRenderer* pThis, [Optional] void* clientDrawingContext, float originX, float originY, IDWriteInlineObject* inlineObject, BOOL isSideways, BOOL isRightToLeft, [Optional] IUnknown* clientDrawingEffect)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDWriteTextRenderer, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            return managedObject.DrawInlineObject(clientDrawingContext, originX, originY, inlineObject, isSideways, isRightToLeft, clientDrawingEffect);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Holds the same identifier as the Guid attribute, built from numeric parts rather than parsed
    /// from text.
    /// </summary>
    internal static readonly Guid IID_Guid = new Guid(0xEF8A8135, 0x5CC6, 0x45FE, 0x88, 0x25, 0xC5, 0xA0, 0x72, 0x4E, 0xB8, 0x19);

    /// <summary>
    /// The contract a managed class implements to act as this renderer. The pixel-snapping methods
    /// are declared again ahead of the drawing methods so this member order lines up with the Vtbl
    /// slots after IUnknown. PreserveSig keeps each HRESULT as a return value instead of turning it
    /// into an exception.
    /// </summary>
    [ComImport]
    [Guid("EF8A8135-5CC6-45FE-8825-C5A0724EB819")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows6.1")]
    internal interface Interface : IDWritePixelSnapping.Interface
    {
        [PreserveSig]
        unsafe HRESULT IsPixelSnappingDisabled([Optional] void* clientDrawingContext, BOOL* isDisabled);
        [PreserveSig]
        unsafe HRESULT GetCurrentTransform([Optional] void* clientDrawingContext, DWRITE_MATRIX* transform);
        [PreserveSig]
        unsafe HRESULT GetPixelsPerDip([Optional] void* clientDrawingContext, float* pixelsPerDip);
        [PreserveSig]
        unsafe HRESULT DrawGlyphRun([Optional] void* clientDrawingContext, float baselineOriginX, float baselineOriginY, DWRITE_MEASURING_MODE measuringMode, DWRITE_GLYPH_RUN* glyphRun, DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescription, [Optional] IUnknown* clientDrawingEffect);
        [PreserveSig]
        unsafe HRESULT DrawUnderline([Optional] void* clientDrawingContext, float baselineOriginX, float baselineOriginY, DWRITE_UNDERLINE* underline, [Optional] IUnknown* clientDrawingEffect);
        [PreserveSig]
        unsafe HRESULT DrawStrikethrough([Optional] void* clientDrawingContext, float baselineOriginX, float baselineOriginY, DWRITE_STRIKETHROUGH* strikethrough, [Optional] IUnknown* clientDrawingEffect);
        [PreserveSig]
        unsafe HRESULT DrawInlineObject([Optional] void* clientDrawingContext, float originX, float originY, IDWriteInlineObject* inlineObject, BOOL isSideways, BOOL isRightToLeft, [Optional] IUnknown* clientDrawingEffect);
    }

    /// <summary>
    /// Slot order is the native table order: QueryInterface, AddRef and Release first, then the
    /// methods in the same order as Interface. Moving a field shifts every later slot. Each pointer
    /// uses stdcall and takes the object pointer first.
    /// </summary>
    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextRenderer*, Guid*, void**, HRESULT> QueryInterfacePointer;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextRenderer*, uint> AddRefPointer;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextRenderer*, uint> ReleasePointer;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextRenderer*, void*, BOOL*, HRESULT> IsPixelSnappingDisabledPointer;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextRenderer*, void*, DWRITE_MATRIX*, HRESULT> GetCurrentTransformPointer;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextRenderer*, void*, float*, HRESULT> GetPixelsPerDipPointer;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextRenderer*, void*, float, float, DWRITE_MEASURING_MODE, DWRITE_GLYPH_RUN*, DWRITE_GLYPH_RUN_DESCRIPTION*, IUnknown*, HRESULT> DrawGlyphRunPointer;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextRenderer*, void*, float, float, DWRITE_UNDERLINE*, IUnknown*, HRESULT> DrawUnderlinePointer;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextRenderer*, void*, float, float, DWRITE_STRIKETHROUGH*, IUnknown*, HRESULT> DrawStrikethroughPointer;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextRenderer*, void*, float, float, IDWriteInlineObject*, BOOL, BOOL, IUnknown*, HRESULT> DrawInlineObjectPointer;
    }
}
