/*
 * Binds a Direct2D factory COM interface in two directions. Native objects are reached through the
 * vtable pointer held in the struct, and managed implementations are exposed to native code
 * through static entry points. The internal instance methods pin their by-reference and span
 * arguments, then forward raw pointers to the instance overloads that take pointers. Each static
 * entry point resolves the native this pointer to a managed Interface implementation with
 * ComHelpers.UnwrapCCW, forwards the call and turns failures and exceptions into HRESULTs.
 * Interface and Vtbl list the same methods in the same slot order, and that order has to match the
 * native layout.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Direct2D;

[Guid("BB12D362-DAEE-4B9A-AA1D-14BA401CFA1F")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1Factory1 : IVTable<ID2D1Factory1, ID2D1Factory1.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// This is the struct's only field, so a pointer to this struct is a pointer to the COM object
    /// itself, whose first word addresses a table laid out as Vtbl; every Vtbl entry takes that
    /// object pointer as its first argument.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Pins riid and the out slot so their addresses can go to the pointer overload; whatever the
    /// callee writes through the pinned ppvObject address lands directly in the caller's variable,
    /// and the HRESULT tells whether it did.
    /// </summary>
    internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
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
    /// Entry point for native callers on a managed factory: UnmanagedCallersOnly with Stdcall
    /// matches the function-pointer type of its Vtbl slot and rules out direct managed calls. The
    /// HRESULT-returning entry points below follow the same shape: resolve pThis, return the unwrap
    /// failure unchanged, otherwise return the implementation's own HRESULT.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT ReloadSystemMetrics(ID2D1Factory1* pThis)
    {
        try
        {
            // When pThis cannot be resolved, obj is never touched and the unwrap HRESULT goes back
            // to the native caller as is.
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.ReloadSystemMetrics();
        }
        catch (Exception ex)
        {
            // An exception must not unwind into native frames, so any exception becomes its
            // HResult value; an exception that carries a specific HResult keeps that code for the
            // caller.
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins both out floats and passes their addresses, so the values the callee writes appear
    /// directly in dpiX and dpiY; the native method returns nothing, so no failure is reported to
    /// the caller here.
    /// </summary>
    internal void GetDesktopDpi(out float dpiX, out float dpiY)
    {
        fixed (float* dpiYLocal = &dpiY)
        {
            fixed (float* dpiXLocal = &dpiX)
            {
                this.GetDesktopDpi(dpiXLocal, dpiYLocal);
            }
        }
    }

    /// <summary>
    /// Unlike the other entry points this slot returns void, so there is no HRESULT to report a
    /// failed unwrap with.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void GetDesktopDpi(ID2D1Factory1* pThis, float* dpiX, float* dpiY)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            // Turns a failed unwrap into an exception so control reaches the catch block rather
            // than calling through an unset obj.
            hr.ThrowOnFailure();
            obj.GetDesktopDpi(dpiX, dpiY);
        }
        catch (Exception ex)
        {
            // With no way to signal an error to the native caller, any exception, an unwrap
            // failure included, ends the process at once instead of returning with dpiX and dpiY
            // possibly unwritten.
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Pins the rectangle so the callee reads the caller's struct in place; rectangleGeometry stays
    /// a raw pointer to the caller's slot for the new geometry and needs no pinning.
    /// </summary>
    internal void CreateRectangleGeometry(in D2D_RECT_F rectangle, ID2D1RectangleGeometry** rectangleGeometry)
    {
        fixed (D2D_RECT_F* rectangleLocal = &rectangle)
        {
            this.CreateRectangleGeometry(rectangleLocal, rectangleGeometry);
        }
    }

    /// <summary>
    /// Forwards the rectangle pointer and the out slot untouched, so the caller sees exactly the
    /// HRESULT and pointer the managed implementation produces.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateRectangleGeometry(ID2D1Factory1* pThis, D2D_RECT_F* rectangle, ID2D1RectangleGeometry** rectangleGeometry)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.CreateRectangleGeometry(rectangle, rectangleGeometry);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The in parameter passes the struct by reference without a copy, and the fixed block keeps
    /// its address valid only until the forwarded call returns.
    /// </summary>
    internal void CreateRoundedRectangleGeometry(in D2D1_ROUNDED_RECT roundedRectangle, ID2D1RoundedRectangleGeometry** roundedRectangleGeometry)
    {
        fixed (D2D1_ROUNDED_RECT* roundedRectangleLocal = &roundedRectangle)
        {
            this.CreateRoundedRectangleGeometry(roundedRectangleLocal, roundedRectangleGeometry);
        }
    }

    /// <summary>
    /// The rounded-rectangle description travels by pointer; the implementation's HRESULT and
    /// anything it writes through roundedRectangleGeometry pass straight back to the native caller.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateRoundedRectangleGeometry(ID2D1Factory1* pThis, D2D1_ROUNDED_RECT* roundedRectangle, ID2D1RoundedRectangleGeometry** roundedRectangleGeometry)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.CreateRoundedRectangleGeometry(roundedRectangle, roundedRectangleGeometry);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the ellipse description for the duration of the call and passes the out slot through
    /// unchanged.
    /// </summary>
    internal void CreateEllipseGeometry(in D2D1_ELLIPSE ellipse, ID2D1EllipseGeometry** ellipseGeometry)
    {
        fixed (D2D1_ELLIPSE* ellipseLocal = &ellipse)
        {
            this.CreateEllipseGeometry(ellipseLocal, ellipseGeometry);
        }
    }

    /// <summary>
    /// Resolves the managed factory and hands it the ellipse pointer as received, without reading
    /// or validating its fields.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateEllipseGeometry(ID2D1Factory1* pThis, D2D1_ELLIPSE* ellipse, ID2D1EllipseGeometry** ellipseGeometry)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.CreateEllipseGeometry(ellipse, ellipseGeometry);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// geometries is an array of geometriesCount interface pointers, both forwarded as received, so
    /// the count has to describe the native array: three geometries arrive as a pointer to three
    /// slots and a count of 3.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateGeometryGroup(ID2D1Factory1* pThis, Common.D2D1_FILL_MODE fillMode, ID2D1Geometry** geometries, uint geometriesCount, ID2D1GeometryGroup** geometryGroup)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.CreateGeometryGroup(fillMode, geometries, geometriesCount, geometryGroup);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Only the matrix needs pinning; sourceGeometry is already a native pointer and is passed as
    /// is.
    /// </summary>
    internal void CreateTransformedGeometry(ID2D1Geometry* sourceGeometry, in D2D_MATRIX_3X2_F transform, ID2D1TransformedGeometry** transformedGeometry)
    {
        fixed (D2D_MATRIX_3X2_F* transformLocal = &transform)
        {
            this.CreateTransformedGeometry(sourceGeometry, transformLocal, transformedGeometry);
        }
    }

    /// <summary>
    /// Passes the source geometry, the transform pointer and the out slot to the implementation in
    /// their native order.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateTransformedGeometry(ID2D1Factory1* pThis, ID2D1Geometry* sourceGeometry, D2D_MATRIX_3X2_F* transform, ID2D1TransformedGeometry** transformedGeometry)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.CreateTransformedGeometry(sourceGeometry, transform, transformedGeometry);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Serves the older path geometry type; the later CreatePathGeometry with an
    /// ID2D1PathGeometry1** parameter is a separate slot, and the parameter type decides which one
    /// is bound.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreatePathGeometry(ID2D1Factory1* pThis, ID2D1PathGeometry** pathGeometry)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.CreatePathGeometry(pathGeometry);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the dash array and passes its length as the count, so dashes {2, 1} gives a pointer to
    /// two floats and dashesCount 2.
    /// </summary>
    internal void CreateStrokeStyle(in D2D1_STROKE_STYLE_PROPERTIES strokeStyleProperties, ReadOnlySpan<float> dashes, ID2D1StrokeStyle** strokeStyle)
    {
        // GetPinnableReference on an empty span yields a null reference, so dashesLocal is null
        // with a count of 0, which the optional dashes parameter accepts.
        fixed (float* dashesLocal = &dashes.GetPinnableReference())
        {
            fixed (D2D1_STROKE_STYLE_PROPERTIES* strokeStylePropertiesLocal = &strokeStyleProperties)
            {
                // A span length is never negative, so the cast to uint keeps its value.
                this.CreateStrokeStyle(strokeStylePropertiesLocal, dashesLocal, (uint)dashes.Length, strokeStyle);
            }
        }
    }

    /// <summary>
    /// [Optional] on dashes marks a null pointer as acceptable; the pointer and count are forwarded
    /// without any check that they agree.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateStrokeStyle(ID2D1Factory1* pThis, D2D1_STROKE_STYLE_PROPERTIES* strokeStyleProperties, [Optional] float* dashes, uint dashesCount, ID2D1StrokeStyle** strokeStyle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.CreateStrokeStyle(strokeStyleProperties, dashes, dashesCount, strokeStyle);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Both the description and the text rendering parameters are optional and are forwarded
    /// untouched, so the implementation sees the caller's nulls.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateDrawingStateBlock(ID2D1Factory1* pThis, [Optional] D2D1_DRAWING_STATE_DESCRIPTION* drawingStateDescription, [Optional] IDWriteRenderingParams* textRenderingParams, ID2D1DrawingStateBlock** drawingStateBlock)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.CreateDrawingStateBlock(drawingStateDescription, textRenderingParams, drawingStateBlock);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the render target properties; the WIC bitmap is already a native pointer and passes
    /// through unchanged.
    /// </summary>
    internal void CreateWicBitmapRenderTarget(IWICBitmap* target, in D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties, ID2D1RenderTarget** renderTarget)
    {
        fixed (D2D1_RENDER_TARGET_PROPERTIES* renderTargetPropertiesLocal = &renderTargetProperties)
        {
            this.CreateWicBitmapRenderTarget(target, renderTargetPropertiesLocal, renderTarget);
        }
    }

    /// <summary>
    /// Hands the bitmap, the properties pointer and the out slot to the managed implementation.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateWicBitmapRenderTarget(ID2D1Factory1* pThis, IWICBitmap* target, D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, ID2D1RenderTarget** renderTarget)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.CreateWicBitmapRenderTarget(target, renderTargetProperties, renderTarget);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins both property structs in nested fixed blocks, so both addresses stay valid together for
    /// the single forwarded call.
    /// </summary>
    internal void CreateHwndRenderTarget(in D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties, in D2D1_HWND_RENDER_TARGET_PROPERTIES hwndRenderTargetProperties, ID2D1HwndRenderTarget** hwndRenderTarget)
    {
        fixed (D2D1_HWND_RENDER_TARGET_PROPERTIES* hwndRenderTargetPropertiesLocal = &hwndRenderTargetProperties)
        {
            fixed (D2D1_RENDER_TARGET_PROPERTIES* renderTargetPropertiesLocal = &renderTargetProperties)
            {
                this.CreateHwndRenderTarget(renderTargetPropertiesLocal, hwndRenderTargetPropertiesLocal, hwndRenderTarget);
            }
        }
    }

    /// <summary>
    /// Forwards both property pointers in native order; swapping them would hand each struct to the
    /// wrong parameter type.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateHwndRenderTarget(ID2D1Factory1* pThis, D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, D2D1_HWND_RENDER_TARGET_PROPERTIES* hwndRenderTargetProperties, ID2D1HwndRenderTarget** hwndRenderTarget)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.CreateHwndRenderTarget(renderTargetProperties, hwndRenderTargetProperties, hwndRenderTarget);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins only the properties; the DXGI surface pointer is passed on as received.
    /// </summary>
    internal void CreateDxgiSurfaceRenderTarget(IDXGISurface* dxgiSurface, in D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties, ID2D1RenderTarget** renderTarget)
    {
        fixed (D2D1_RENDER_TARGET_PROPERTIES* renderTargetPropertiesLocal = &renderTargetProperties)
        {
            this.CreateDxgiSurfaceRenderTarget(dxgiSurface, renderTargetPropertiesLocal, renderTarget);
        }
    }

    /// <summary>
    /// Resolves the managed factory and forwards the surface, properties and out slot.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateDxgiSurfaceRenderTarget(ID2D1Factory1* pThis, IDXGISurface* dxgiSurface, D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, ID2D1RenderTarget** renderTarget)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.CreateDxgiSurfaceRenderTarget(dxgiSurface, renderTargetProperties, renderTarget);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the properties and passes the caller's out slot for the DC render target.
    /// </summary>
    internal void CreateDCRenderTarget(in D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties, ID2D1DCRenderTarget** dcRenderTarget)
    {
        fixed (D2D1_RENDER_TARGET_PROPERTIES* renderTargetPropertiesLocal = &renderTargetProperties)
        {
            this.CreateDCRenderTarget(renderTargetPropertiesLocal, dcRenderTarget);
        }
    }

    /// <summary>
    /// Forwards the properties pointer and out slot to the managed implementation.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateDCRenderTarget(ID2D1Factory1* pThis, D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, ID2D1DCRenderTarget** dcRenderTarget)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.CreateDCRenderTarget(renderTargetProperties, dcRenderTarget);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// First method past the inherited set, matching slot 18 in Vtbl and declared without new in
    /// Interface.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateDevice(ID2D1Factory1* pThis, IDXGIDevice* dxgiDevice, ID2D1Device** d2dDevice)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.CreateDevice(dxgiDevice, d2dDevice);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Same dash pinning as the earlier CreateStrokeStyle overload; the
    /// D2D1_STROKE_STYLE_PROPERTIES1 and ID2D1StrokeStyle1 types pick this overload and its later
    /// slot.
    /// </summary>
    internal void CreateStrokeStyle(in D2D1_STROKE_STYLE_PROPERTIES1 strokeStyleProperties, ReadOnlySpan<float> dashes, ID2D1StrokeStyle1** strokeStyle)
    {
        fixed (float* dashesLocal = &dashes.GetPinnableReference())
        {
            fixed (D2D1_STROKE_STYLE_PROPERTIES1* strokeStylePropertiesLocal = &strokeStyleProperties)
            {
                this.CreateStrokeStyle(strokeStylePropertiesLocal, dashesLocal, (uint)dashes.Length, strokeStyle);
            }
        }
    }

    /// <summary>
    /// Entry point for slot 19; it differs from the slot 12 entry point only in the properties and
    /// out pointer types.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateStrokeStyle(ID2D1Factory1* pThis, D2D1_STROKE_STYLE_PROPERTIES1* strokeStyleProperties, [Optional] float* dashes, uint dashesCount, ID2D1StrokeStyle1** strokeStyle)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.CreateStrokeStyle(strokeStyleProperties, dashes, dashesCount, strokeStyle);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Entry point for slot 20, the path geometry overload that fills an ID2D1PathGeometry1
    /// pointer.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreatePathGeometry(ID2D1Factory1* pThis, ID2D1PathGeometry1** pathGeometry)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.CreatePathGeometry(pathGeometry);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Entry point for slot 21; description and rendering parameters stay optional, as in the slot
    /// 13 version.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateDrawingStateBlock(ID2D1Factory1* pThis, [Optional] D2D1_DRAWING_STATE_DESCRIPTION1* drawingStateDescription, [Optional] IDWriteRenderingParams* textRenderingParams, ID2D1DrawingStateBlock1** drawingStateBlock)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.CreateDrawingStateBlock(drawingStateDescription, textRenderingParams, drawingStateBlock);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The stream pointer is not read here, only handed on together with the out slot for the
    /// metafile.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT CreateGdiMetafile(ID2D1Factory1* pThis, IStream* metafileStream, ID2D1GdiMetafile** metafile)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.CreateGdiMetafile(metafileStream, metafile);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the class id and the bindings span and passes the span length as bindingsCount;
    /// effectFactory is an unmanaged Stdcall function pointer, so it needs no pinning and goes
    /// through as is.
    /// </summary>
    internal void RegisterEffectFromStream(in Guid classId, IStream* propertyXml, ReadOnlySpan<D2D1_PROPERTY_BINDING> bindings, delegate* unmanaged[Stdcall]<IUnknown**, HRESULT> effectFactory)
    {
        fixed (D2D1_PROPERTY_BINDING* bindingsLocal = &bindings.GetPinnableReference())
        {
            fixed (Guid* classIdLocal = &classId)
            {
                this.RegisterEffectFromStream(classIdLocal, propertyXml, bindingsLocal, (uint)bindings.Length, effectFactory);
            }
        }
    }

    /// <summary>
    /// Forwards the class id, the XML stream, the bindings array and its count, and the factory
    /// function pointer in native order.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT RegisterEffectFromStream(ID2D1Factory1* pThis, Guid* classId, IStream* propertyXml, [Optional] D2D1_PROPERTY_BINDING* bindings, uint bindingsCount, delegate* unmanaged[Stdcall]<IUnknown**, HRESULT> effectFactory)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.RegisterEffectFromStream(classId, propertyXml, bindings, bindingsCount, effectFactory);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal void RegisterEffectFromString(in Guid classId, string propertyXml, ReadOnlySpan<D2D1_PROPERTY_BINDING> bindings, delegate* unmanaged[Stdcall]<IUnknown**, HRESULT> effectFactory)
    {
        fixed (D2D1_PROPERTY_BINDING* bindingsLocal = &bindings.GetPinnableReference())
        {
            // Pinning a string yields a pointer to its characters, which are followed by a
            // terminating null in .NET strings, so it can pass as PCWSTR without a copy; a null
            // string pins to a null pointer.
            fixed (char* propertyXmlLocal = propertyXml)
            {
                fixed (Guid* classIdLocal = &classId)
                {
                    this.RegisterEffectFromString(classIdLocal, (PCWSTR)propertyXmlLocal, bindingsLocal, (uint)bindings.Length, effectFactory);
                }
            }
        }
    }

    /// <summary>
    /// Same forwarding as the stream variant, except that the property XML arrives as a PCWSTR.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT RegisterEffectFromString(ID2D1Factory1* pThis, Guid* classId, PCWSTR propertyXml, [Optional] D2D1_PROPERTY_BINDING* bindings, uint bindingsCount, delegate* unmanaged[Stdcall]<IUnknown**, HRESULT> effectFactory)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.RegisterEffectFromString(classId, propertyXml, bindings, bindingsCount, effectFactory);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the class id for the duration of the call.
    /// </summary>
    internal void UnregisterEffect(in Guid classId)
    {
        fixed (Guid* classIdLocal = &classId)
        {
            this.UnregisterEffect(classIdLocal);
        }
    }

    /// <summary>
    /// Forwards the class id pointer and returns the implementation's HRESULT.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT UnregisterEffect(ID2D1Factory1* pThis, Guid* classId)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.UnregisterEffect(classId);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The span length becomes effectsCount, so a span of 8 Guids sends a count of 8; an empty span
    /// sends a null buffer with count 0. The two count pointers are passed on unpinned, so they
    /// have to point at fixed memory or be null.
    /// </summary>
    internal void GetRegisteredEffects(Span<Guid> effects, uint* effectsReturned, uint* effectsRegistered)
    {
        fixed (Guid* effectsLocal = &effects.GetPinnableReference())
        {
            this.GetRegisteredEffects(effectsLocal, (uint)effects.Length, effectsReturned, effectsRegistered);
        }
    }

    /// <summary>
    /// Every pointer parameter is optional and is forwarded without checks, so null arguments reach
    /// the implementation unchanged.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT GetRegisteredEffects(ID2D1Factory1* pThis, [Optional] Guid* effects, uint effectsCount, [Optional] uint* effectsReturned, [Optional] uint* effectsRegistered)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetRegisteredEffects(effects, effectsCount, effectsReturned, effectsRegistered);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Pins the effect id and passes the out slot for the properties object.
    /// </summary>
    internal void GetEffectProperties(in Guid effectId, ID2D1Properties** properties)
    {
        fixed (Guid* effectIdLocal = &effectId)
        {
            this.GetEffectProperties(effectIdLocal, properties);
        }
    }

    /// <summary>
    /// Forwards the effect id pointer and the out slot to the managed implementation.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static HRESULT GetEffectProperties(ID2D1Factory1* pThis, Guid* effectId, ID2D1Properties** properties)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Factory1, Interface>(pThis, out Interface obj);
            if (hr.Failed)
            {
                return hr;
            }
            return obj.GetEffectProperties(effectId, properties);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Holds the same identifier as the Guid attributes on the struct and on Interface, built from
    /// its numeric fields; all three have to stay identical.
    /// </summary>
    internal static readonly Guid IID_Guid = new(0xbb12d362, 0xdaee, 0x4b9a, 0xaa, 0x1d, 0x14, 0xba, 0x40, 0x1c, 0xfa, 0x1f);

    /// <summary>
    /// [PreserveSig] on each member keeps the HRESULT as the return value instead of turning
    /// failures into exceptions. The new members redeclare the inherited methods in their native
    /// order, so they take the slots ahead of the methods added here.
    /// </summary>
    [ComImport, Guid("BB12D362-DAEE-4B9A-AA1D-14BA401CFA1F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
    internal interface Interface : ID2D1Factory.Interface
    {
        /// <summary>
        /// InterfaceIsIUnknown supplies the three IUnknown slots, so this is slot 4.
        /// </summary>
        [PreserveSig]
        new HRESULT ReloadSystemMetrics();

        /// <summary>
        /// On a void method PreserveSig leaves nothing to return, so this member cannot report
        /// failure.
        /// </summary>
        [PreserveSig]
        new void GetDesktopDpi(float* dpiX, float* dpiY);

        [PreserveSig]
        new HRESULT CreateRectangleGeometry(D2D_RECT_F* rectangle, ID2D1RectangleGeometry** rectangleGeometry);

        [PreserveSig]
        new HRESULT CreateRoundedRectangleGeometry(D2D1_ROUNDED_RECT* roundedRectangle, ID2D1RoundedRectangleGeometry** roundedRectangleGeometry);

        [PreserveSig]
        new HRESULT CreateEllipseGeometry(D2D1_ELLIPSE* ellipse, ID2D1EllipseGeometry** ellipseGeometry);

        /// <summary>
        /// geometries points to geometriesCount interface pointers.
        /// </summary>
        [PreserveSig]
        new HRESULT CreateGeometryGroup(Common.D2D1_FILL_MODE fillMode, ID2D1Geometry **geometries, uint geometriesCount, ID2D1GeometryGroup **geometryGroup);

        [PreserveSig]
        new HRESULT CreateTransformedGeometry(ID2D1Geometry* sourceGeometry, D2D_MATRIX_3X2_F* transform, ID2D1TransformedGeometry** transformedGeometry);

        [PreserveSig]
        new HRESULT CreatePathGeometry(ID2D1PathGeometry **pathGeometry);

        [PreserveSig]
        new HRESULT CreateStrokeStyle(D2D1_STROKE_STYLE_PROPERTIES* strokeStyleProperties, [Optional] float* dashes, uint dashesCount, ID2D1StrokeStyle** strokeStyle);

        [PreserveSig]
        new HRESULT CreateDrawingStateBlock([Optional] D2D1_DRAWING_STATE_DESCRIPTION* drawingStateDescription, [Optional] IDWriteRenderingParams *textRenderingParams, ID2D1DrawingStateBlock** drawingStateBlock);

        [PreserveSig]
        new HRESULT CreateWicBitmapRenderTarget(IWICBitmap *target, D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, ID2D1RenderTarget** renderTarget);

        [PreserveSig]
        new HRESULT CreateHwndRenderTarget(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, D2D1_HWND_RENDER_TARGET_PROPERTIES* hwndRenderTargetProperties, ID2D1HwndRenderTarget** hwndRenderTarget);

        [PreserveSig]
        new HRESULT CreateDxgiSurfaceRenderTarget(IDXGISurface* dxgiSurface, D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, ID2D1RenderTarget** renderTarget);

        [PreserveSig]
        new HRESULT CreateDCRenderTarget(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, ID2D1DCRenderTarget** dcRenderTarget);

        /// <summary>
        /// First member declared without new, matching CreateDevice_18.
        /// </summary>
        [PreserveSig]
        HRESULT CreateDevice(IDXGIDevice *dxgiDevice, ID2D1Device** d2dDevice);

        /// <summary>
        /// Overloads the redeclared CreateStrokeStyle by parameter types; the properties and out
        /// pointer types decide which slot a call binds to.
        /// </summary>
        [PreserveSig]
        HRESULT CreateStrokeStyle(D2D1_STROKE_STYLE_PROPERTIES1* strokeStyleProperties, [Optional] float* dashes, uint dashesCount, ID2D1StrokeStyle1** strokeStyle);

        [PreserveSig]
        HRESULT CreatePathGeometry(ID2D1PathGeometry1 **pathGeometry);

        [PreserveSig]
        HRESULT CreateDrawingStateBlock([Optional] D2D1_DRAWING_STATE_DESCRIPTION1* drawingStateDescription, [Optional] IDWriteRenderingParams *textRenderingParams, ID2D1DrawingStateBlock1** drawingStateBlock);

        [PreserveSig]
        HRESULT CreateGdiMetafile(IStream *metafileStream, ID2D1GdiMetafile **metafile);

        [PreserveSig]
        HRESULT RegisterEffectFromStream(Guid* classId, IStream *propertyXml, [Optional] D2D1_PROPERTY_BINDING *bindings, uint bindingsCount, delegate* unmanaged[Stdcall]<IUnknown**, HRESULT> effectFactory);

        [PreserveSig]
        HRESULT RegisterEffectFromString(Guid* classId, PCWSTR propertyXml, [Optional] D2D1_PROPERTY_BINDING *bindings, uint bindingsCount, delegate* unmanaged[Stdcall]<IUnknown**, HRESULT> effectFactory);

        [PreserveSig]
        HRESULT UnregisterEffect(Guid* classId);

        /// <summary>
        /// Every pointer parameter is optional, and effectsCount gives the capacity of effects.
        /// </summary>
        [PreserveSig]
        HRESULT GetRegisteredEffects([Optional] Guid *effects, uint effectsCount, [Optional] uint* effectsReturned, [Optional] uint* effectsRegistered);

        [PreserveSig]
        HRESULT GetEffectProperties(Guid* effectId, ID2D1Properties **properties);
    }

    /// <summary>
    /// Function-pointer table in native layout: field order is slot order, and each numeric suffix
    /// is the slot position counted from 1. Inserting, removing or reordering a field shifts every
    /// later slot, so calls would reach the wrong native method.
    /// </summary>
    internal unsafe struct Vtbl
    {
        /// <summary>
        /// Slots 1 to 3 are the IUnknown methods that every COM object begins with.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, uint> Release_3;
        /// <summary>
        /// Slots 4 to 17 repeat the base factory's methods in the order Interface redeclares them.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, HRESULT> ReloadSystemMetrics_4;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, float*, float*, void> GetDesktopDpi_5;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, D2D_RECT_F*, ID2D1RectangleGeometry**, HRESULT> CreateRectangleGeometry_6;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, D2D1_ROUNDED_RECT*, ID2D1RoundedRectangleGeometry**, HRESULT> CreateRoundedRectangleGeometry_7;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, D2D1_ELLIPSE*, ID2D1EllipseGeometry**, HRESULT> CreateEllipseGeometry_8;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, Common.D2D1_FILL_MODE, ID2D1Geometry**, uint, ID2D1GeometryGroup**, HRESULT> CreateGeometryGroup_9;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, ID2D1Geometry*, D2D_MATRIX_3X2_F*, ID2D1TransformedGeometry**, HRESULT> CreateTransformedGeometry_10;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, ID2D1PathGeometry**, HRESULT> CreatePathGeometry_11;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, D2D1_STROKE_STYLE_PROPERTIES*, float*, uint, ID2D1StrokeStyle**, HRESULT> CreateStrokeStyle_12;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, D2D1_DRAWING_STATE_DESCRIPTION*, IDWriteRenderingParams*, ID2D1DrawingStateBlock**, HRESULT> CreateDrawingStateBlock_13;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, IWICBitmap*, D2D1_RENDER_TARGET_PROPERTIES*, ID2D1RenderTarget**, HRESULT> CreateWicBitmapRenderTarget_14;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, D2D1_RENDER_TARGET_PROPERTIES*, D2D1_HWND_RENDER_TARGET_PROPERTIES*, ID2D1HwndRenderTarget**, HRESULT> CreateHwndRenderTarget_15;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, IDXGISurface*, D2D1_RENDER_TARGET_PROPERTIES*, ID2D1RenderTarget**, HRESULT> CreateDxgiSurfaceRenderTarget_16;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, D2D1_RENDER_TARGET_PROPERTIES*, ID2D1DCRenderTarget**, HRESULT> CreateDCRenderTarget_17;
        /// <summary>
        /// Slots 18 to 27 hold the methods this interface adds.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, IDXGIDevice*, ID2D1Device**, HRESULT> CreateDevice_18;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, D2D1_STROKE_STYLE_PROPERTIES1*, float*, uint, ID2D1StrokeStyle1**, HRESULT> CreateStrokeStyle_19;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, ID2D1PathGeometry1**, HRESULT> CreatePathGeometry_20;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, D2D1_DRAWING_STATE_DESCRIPTION1*, IDWriteRenderingParams*, ID2D1DrawingStateBlock1**, HRESULT> CreateDrawingStateBlock_21;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, IStream*, ID2D1GdiMetafile**, HRESULT> CreateGdiMetafile_22;
        /// <summary>
        /// The last parameter is itself a Stdcall function pointer, the effect factory passed
        /// during registration.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, Guid*, IStream*, D2D1_PROPERTY_BINDING*, uint, delegate* unmanaged[Stdcall]<IUnknown**, HRESULT>, HRESULT> RegisterEffectFromStream_23;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, Guid*, PCWSTR, D2D1_PROPERTY_BINDING*, uint, delegate* unmanaged[Stdcall]<IUnknown**, HRESULT>, HRESULT> RegisterEffectFromString_24;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, Guid*, HRESULT> UnregisterEffect_25;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, Guid*, uint, uint*, uint*, HRESULT> GetRegisteredEffects_26;
        internal delegate* unmanaged[Stdcall]<ID2D1Factory1*, Guid*, ID2D1Properties**, HRESULT> GetEffectProperties_27;
    }
}
