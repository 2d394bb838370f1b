/*
 * Exposes the render-target part of the ID2D1DeviceContext5 COM interface in both directions. The
 * static methods marked UnmanagedCallersOnly with stdcall are entry points that native callers
 * reach through a vtable when a managed object is presented as this interface. Each one recovers
 * the managed implementation from the incoming this pointer via ComHelpers.UnwrapCCW and forwards
 * its arguments unchanged to the matching member of Interface. Entry points whose native signature
 * returns an HRESULT turn a failed unwrap or a thrown exception into a returned code; all others
 * end the process with Environment.FailFast, since they have no way to report failure. The
 * internal instance methods go the other way: they pin a managed in, out, span or string argument
 * with fixed and pass its address to the pointer-taking overload of the same name, so that address
 * is only valid for the duration of that call.
 */
#nullable enable
#pragma warning disable IDE0065
#pragma warning disable 0108 // new keyword hiding

using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct2D;

internal unsafe partial struct ID2D1DeviceContext5 : IVTable<ID2D1DeviceContext5, ID2D1DeviceContext5.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Native entry for DrawGlyphRun: the glyph run and the brush arrive as raw pointers and go to
    /// the managed implementation as they are, while the baseline origin is passed by value.
    /// Nothing here copies them, so the call relies on the native caller keeping them alive.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void DrawGlyphRun(ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, global::Windows.Win32.Graphics.Direct2D.ID2D1Brush* foregroundBrush, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
    {
        // The try covers both the unwrap and the forwarded call, so a failure in either one
        // reaches the same catch.
        try
        {
            // UnwrapCCW maps pThis, the interface pointer that native code called through, back to
            // the managed object implementing Interface. It reports failure as an HRESULT rather
            // than by throwing, which lets the HRESULT-returning entry points below return that
            // code directly.
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            // There is no HRESULT to return here, so a failed unwrap is turned into an exception
            // and handled by the catch in the same way as a fault thrown by the implementation.
            hr.ThrowOnFailure();
            // The call goes through the Interface contract, so any managed type implementing it
            // receives exactly the pointers and values that native code passed.
            managedObject.DrawGlyphRun(baselineOrigin, glyphRun, foregroundBrush, measuringMode);
        }
        catch (global::System.Exception e)
        {
            // An exception must not cross back into native code, and a void method has no return
            // value to carry an error. The process is therefore terminated, with the exception
            // attached as the reason.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            // FailFast does not return. The rethrow only gives the catch block a valid end for
            // flow analysis, which matters in the value-returning entry points, where falling out
            // of the catch would not compile.
            throw;
        }
    }

    /// <summary>
    /// Convenience overload that takes the glyph run by readonly reference, so callers need not
    /// take its address themselves. It pins the run and forwards the pointer together with the
    /// other arguments unchanged.
    /// </summary>
    internal unsafe void DrawGlyphRun(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, in global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN glyphRun, global::Windows.Win32.Graphics.Direct2D.ID2D1Brush* foregroundBrush, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
    {
        // fixed stops the garbage collector from moving the glyph run while the callee reads it.
        // The pointer is invalid once the block exits, so it must not be stored.
        fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* __glyphRun = &glyphRun)
        {
            this.DrawGlyphRun(baselineOrigin, __glyphRun, foregroundBrush, measuringMode);
        }
    }

    /// <summary>
    /// Entry for SetTransform: it receives the 3x2 matrix by pointer and passes the same pointer
    /// on, so the implementation reads the caller's memory directly rather than a copy.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void SetTransform(Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.SetTransform(transform);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Taking the matrix by in-reference avoids copying the struct, and fixed gives the pointer
    /// overload a stable address for the length of the call.
    /// </summary>
    internal unsafe void SetTransform(in Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* __transform = &transform)
        {
            this.SetTransform(__transform);
        }
    }

    /// <summary>
    /// Entry for GetTransform: the pointer is an output location supplied by the native caller and
    /// is passed on for the implementation to fill.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void GetTransform(Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.GetTransform(transform);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// The out parameter is pinned and passed as a pointer, so the pointer overload writes straight
    /// into the caller's variable. Taking its address with &amp; counts as definite assignment,
    /// which is why no explicit assignment is needed before returning.
    /// </summary>
    internal unsafe void GetTransform(out Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* __transform = &transform)
        {
            this.GetTransform(__transform);
        }
    }

    /// <summary>
    /// Entry for SetAntialiasMode: the enum is forwarded without a range check, so values outside
    /// the defined members reach the implementation unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void SetAntialiasMode(ID2D1DeviceContext5* pThis, D2D1_ANTIALIAS_MODE antialiasMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.SetAntialiasMode(antialiasMode);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for GetAntialiasMode: the implementation's value becomes the native return value. On
    /// failure no value can be returned, which is why the catch ends the process.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe D2D1_ANTIALIAS_MODE GetAntialiasMode(ID2D1DeviceContext5* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            return managedObject.GetAntialiasMode();
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for SetTextAntialiasMode: like the geometry antialias setter, it forwards the enum as
    /// given, with no validation here.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void SetTextAntialiasMode(ID2D1DeviceContext5* pThis, D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.SetTextAntialiasMode(textAntialiasMode);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for GetTextAntialiasMode: the enum from the implementation is returned as the native
    /// result.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe D2D1_TEXT_ANTIALIAS_MODE GetTextAntialiasMode(ID2D1DeviceContext5* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            return managedObject.GetTextAntialiasMode();
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for SetTextRenderingParams: the parameter is marked optional, so a null pointer is a
    /// legal value and is forwarded as null, leaving its meaning to the implementation.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void SetTextRenderingParams(ID2D1DeviceContext5* pThis, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams* textRenderingParams)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.SetTextRenderingParams(textRenderingParams);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for GetTextRenderingParams: it receives the address of the caller's interface-pointer
    /// slot and passes it on for the implementation to store into. Whether a reference is added for
    /// the caller is decided there.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void GetTextRenderingParams(ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams** textRenderingParams)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.GetTextRenderingParams(textRenderingParams);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for SetTags: the two 64-bit tags are passed by value and forwarded in the same order.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void SetTags(ID2D1DeviceContext5* pThis, ulong tag1, ulong tag2)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.SetTags(tag1, tag2);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for GetTags: both output pointers are optional, so either may be null and each must be
    /// checked before it is written.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void GetTags(ID2D1DeviceContext5* pThis, [global::System.Runtime.InteropServices.Optional] ulong* tag1, [global::System.Runtime.InteropServices.Optional] ulong* tag2)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.GetTags(tag1, tag2);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Pins the layer parameters passed by reference and forwards their address along with the
    /// layer pointer, which passes through unchanged, including when it is null.
    /// </summary>
    internal unsafe void PushLayer(in global::Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS layerParameters, global::Windows.Win32.Graphics.Direct2D.ID2D1Layer* layer)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS* __layerParameters = &layerParameters)
        {
            this.PushLayer(__layerParameters, layer);
        }
    }

    /// <summary>
    /// Entry for PushLayer: layer is optional and may be null, while layerParameters is required
    /// and is forwarded as a pointer into the caller's memory.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void PushLayer(ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS* layerParameters, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.ID2D1Layer* layer)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.PushLayer(layerParameters, layer);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for PopLayer: it takes only the this pointer, so any pairing with earlier PushLayer
    /// calls is left to the implementation.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void PopLayer(ID2D1DeviceContext5* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.PopLayer();
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for Flush: this method reports failure through its return value, so neither a failed
    /// unwrap nor an exception ends the process. Both optional tag outputs are forwarded as given.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT Flush(ID2D1DeviceContext5* pThis, [global::System.Runtime.InteropServices.Optional] ulong* tag1, [global::System.Runtime.InteropServices.Optional] ulong* tag2)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            // A failed unwrap is returned unchanged, so the native caller sees the same code
            // UnwrapCCW produced and the implementation is never called.
            if (hr.Failed)
            {
                return hr;
            }

            // The implementation's HRESULT, whether success or failure, is passed straight back.
            return managedObject.Flush(tag1, tag2);
        }
        catch (global::System.Exception e)
        {
            // Exception.HResult supplies the code to report, so an exception carrying a specific
            // code keeps it, and any other exception reports the default code set by its type.
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// Entry for SaveDrawingState: the state block is forwarded as a raw interface pointer, and
    /// nothing here checks it for null.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void SaveDrawingState(ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1DrawingStateBlock* drawingStateBlock)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.SaveDrawingState(drawingStateBlock);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for RestoreDrawingState: it forwards the block pointer the same way SaveDrawingState
    /// does and leaves its interpretation to the implementation.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void RestoreDrawingState(ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1DrawingStateBlock* drawingStateBlock)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.RestoreDrawingState(drawingStateBlock);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Pins the clip rectangle passed by reference and forwards its address together with the
    /// antialias mode.
    /// </summary>
    internal unsafe void PushAxisAlignedClip(in global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F clipRect, global::Windows.Win32.Graphics.Direct2D.D2D1_ANTIALIAS_MODE antialiasMode)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* __clipRect = &clipRect)
        {
            this.PushAxisAlignedClip(__clipRect, antialiasMode);
        }
    }

    /// <summary>
    /// Entry for PushAxisAlignedClip: the rectangle arrives as a pointer into caller memory and is
    /// forwarded without being read or copied here.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void PushAxisAlignedClip(Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* clipRect, Windows.Win32.Graphics.Direct2D.D2D1_ANTIALIAS_MODE antialiasMode)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.PushAxisAlignedClip(clipRect, antialiasMode);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for PopAxisAlignedClip: it takes no arguments beyond the this pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void PopAxisAlignedClip(ID2D1DeviceContext5* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.PopAxisAlignedClip();
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for Clear: the color pointer is optional, so null is forwarded as null for the
    /// implementation to interpret.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void Clear(ID2D1DeviceContext5* pThis, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D1_COLOR_F* clearColor)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.Clear(clearColor);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for BeginDraw: the method is void, so a fault raised while starting a draw ends the
    /// process instead of being reported.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void BeginDraw(ID2D1DeviceContext5* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.BeginDraw();
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for EndDraw: it returns an HRESULT, so unwrap failures, implementation failures and
    /// exceptions all reach the native caller as codes. The optional tag pointers are forwarded for
    /// the implementation to fill.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT EndDraw(ID2D1DeviceContext5* pThis, [global::System.Runtime.InteropServices.Optional] ulong* tag1, [global::System.Runtime.InteropServices.Optional] ulong* tag2)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            // The implementation's code is returned unchanged, including success codes other than
            // zero.
            return managedObject.EndDraw(tag1, tag2);
        }
        catch (global::System.Exception e)
        {
            // The exception is mapped to its HResult, so an exception carrying a specific failure
            // code reaches native code as exactly that code.
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// Entry for GetPixelFormat: the format struct is returned by value as the native return value.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Graphics.Direct2D.Common.D2D1_PIXEL_FORMAT GetPixelFormat(ID2D1DeviceContext5* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            return managedObject.GetPixelFormat();
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for SetDpi: the horizontal and vertical values are forwarded as two separate floats
    /// without validation, so zero or negative values reach the implementation.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void SetDpi(ID2D1DeviceContext5* pThis, float dpiX, float dpiY)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.SetDpi(dpiX, dpiY);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for GetDpi: both outputs are caller-owned float locations, passed on for the
    /// implementation to fill.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void GetDpi(ID2D1DeviceContext5* pThis, float* dpiX, float* dpiY)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.GetDpi(dpiX, dpiY);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Takes both results as out parameters, pins each one and passes the two addresses on. Taking
    /// each address counts as assigning it, so the method compiles without explicit stores.
    /// </summary>
    internal unsafe void GetDpi(out float dpiX, out float dpiY)
    {
        // Two fixed statements are needed because each pins a separate variable, and both stay
        // pinned until the inner block ends.
        fixed (float* __dpiX = &dpiX)
        fixed (float* __dpiY = &dpiY)
        {
            this.GetDpi(__dpiX, __dpiY);
        }
    }

    /// <summary>
    /// Entry for GetSize: the float-based size is returned by value.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F GetSize(ID2D1DeviceContext5* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            return managedObject.GetSize();
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for GetPixelSize: it returns the unsigned integer size by value, a separate struct
    /// from the float size returned by GetSize.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U GetPixelSize(ID2D1DeviceContext5* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            return managedObject.GetPixelSize();
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for GetMaximumBitmapSize: the implementation's uint is returned directly.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe uint GetMaximumBitmapSize(ID2D1DeviceContext5* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            return managedObject.GetMaximumBitmapSize();
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Entry for IsSupported: the Win32 BOOL from the implementation is returned as is, and the
    /// properties pointer is required.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.BOOL IsSupported(ID2D1DeviceContext5* pThis, Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            return managedObject.IsSupported(renderTargetProperties);
        }
        catch (global::System.Exception e)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    /// <summary>
    /// Pins the properties passed by reference and returns the BOOL produced by the pointer
    /// overload.
    /// </summary>
    internal unsafe Windows.Win32.Foundation.BOOL IsSupported(in global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* __renderTargetProperties = &renderTargetProperties)
        {
            return this.IsSupported(__renderTargetProperties);
        }
    }

    /// <summary>
    /// Entry for CreateBitmap: sourceData is optional and may be null, while size and pitch are
    /// forwarded unchanged and bitmap is the caller's slot for the created interface pointer.
    /// Failures come back as HRESULTs instead of ending the process.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT CreateBitmap(ID2D1DeviceContext5* pThis, Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, [global::System.Runtime.InteropServices.Optional] void* sourceData, uint pitch, Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES1* bitmapProperties, Windows.Win32.Graphics.Direct2D.ID2D1Bitmap1** bitmap)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            return managedObject.CreateBitmap(size, sourceData, pitch, bitmapProperties, bitmap);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// Only the bitmap properties need pinning here, because sourceData and the bitmap slot are
    /// already pointers and pass through as given.
    /// </summary>
    internal unsafe void CreateBitmap(Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, void* sourceData, uint pitch, in global::Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES1 bitmapProperties, Windows.Win32.Graphics.Direct2D.ID2D1Bitmap1** bitmap)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES1* __bitmapProperties = &bitmapProperties)
        {
            this.CreateBitmap(size, sourceData, pitch, __bitmapProperties, bitmap);
        }
    }

    /// <summary>
    /// Entry for CreateBitmapFromWicBitmap: the bitmap properties are optional, so null is allowed
    /// and forwarded, and the WIC source and the output slot are passed as given.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT CreateBitmapFromWicBitmap(ID2D1DeviceContext5* pThis, Windows.Win32.Graphics.Imaging.IWICBitmapSource* wicBitmapSource, [global::System.Runtime.InteropServices.Optional] Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES1* bitmapProperties, Windows.Win32.Graphics.Direct2D.ID2D1Bitmap1** bitmap)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            return managedObject.CreateBitmapFromWicBitmap(wicBitmapSource, bitmapProperties, bitmap);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// Entry for CreateColorContext: profile is an optional byte pointer whose length arrives
    /// separately as profileSize, and the two are forwarded together as a pair.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT CreateColorContext(ID2D1DeviceContext5* pThis, Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE space, [global::System.Runtime.InteropServices.Optional] byte* profile, uint profileSize, Windows.Win32.Graphics.Direct2D.ID2D1ColorContext** colorContext)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            return managedObject.CreateColorContext(space, profile, profileSize, colorContext);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// Takes the profile as a read-only span so its length travels with the data, and derives
    /// profileSize from that span when forwarding.
    /// </summary>
    internal unsafe void CreateColorContext(global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE space, global::System.ReadOnlySpan<byte> profile, Windows.Win32.Graphics.Direct2D.ID2D1ColorContext** colorContext)
    {
        // For an empty span, GetPinnableReference yields a null reference, so the pinned pointer
        // is null. That matches the optional profile parameter, and the size passed is 0.
        fixed (byte* __profile = &profile.GetPinnableReference())
        {
            // The length is cast from int to uint; for example, a span of 3 bytes passes
            // profileSize 3.
            this.CreateColorContext(space, __profile, (uint)profile.Length, colorContext);
        }
    }

    /// <summary>
    /// Entry for CreateColorContextFromFilename: the file name arrives as a PCWSTR pointing into
    /// caller memory and is forwarded unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe HRESULT CreateColorContextFromFilename(ID2D1DeviceContext5* pThis, global::Windows.Win32.Foundation.PCWSTR filename, Windows.Win32.Graphics.Direct2D.ID2D1ColorContext** colorContext)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }

            return managedObject.CreateColorContextFromFilename(filename, colorContext);
        }
        catch (global::System.Exception e)
        {
            return (HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// Accepts the file name as a managed string and passes a pointer to its characters to the
    /// PCWSTR overload.
    /// </summary>
    internal unsafe void CreateColorContextFromFilename(string filename, Windows.Win32.Graphics.Direct2D.ID2D1ColorContext** colorContext)
    {
        // Pinning a string yields a pointer to its first character, and .NET strings are stored
        // with a terminating null character. The pointer is therefore a valid null-terminated wide
        // string for as long as the block runs.
        fixed (char* __filename = filename)
        {
            this.CreateColorContextFromFilename(__filename, colorContext);
        }
    }
}

#pragma warning restore 108
#pragma warning restore IDE0055
#pragma warning restore IDE0065
