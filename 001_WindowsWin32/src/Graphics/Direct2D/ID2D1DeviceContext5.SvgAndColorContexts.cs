/*
 * Exposes managed implementations of the Direct2D device-context SVG, color-glyph and
 * color-context methods to native callers as stdcall entry points. Each entry point recovers the
 * managed Interface object from the native this pointer and forwards its arguments unchanged. Any
 * exception is caught so that none crosses into native code: most methods turn it into an HRESULT,
 * while the void draw method, which has no result to report, ends the process. A separate instance
 * helper pins a by-reference profile struct so that its address can be passed on as a pointer.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.Graphics.Dxgi.Common;

#nullable disable

namespace Windows.Win32.Graphics.Direct2D;

/// <include file='ID2D1DeviceContext5.xml' path='doc/member[@name="ID2D1DeviceContext5"]/*' />
internal unsafe partial struct ID2D1DeviceContext5 : IVTable<ID2D1DeviceContext5, ID2D1DeviceContext5.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Interface identifier native code uses to request this interface; the bytes must match the
    /// native declaration exactly, or the lookup finds nothing.
    /// </summary>
    internal static readonly Guid IID_Guid = new Guid(0x7836d248, 0x68cc, 0x4df6, 0xb9, 0xe8, 0xde, 0x99, 0x1b, 0xf6, 0x2e, 0xb7);

    /// <include file='ID2D1DeviceContext5.xml' path='doc/member[@name="ID2D1DeviceContext5.GetColorBitmapGlyphImage"]/*' />
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetColorBitmapGlyphImage(ID2D1DeviceContext5* pThis, DWRITE_GLYPH_IMAGE_FORMATS glyphImageFormat, D2D_POINT_2F glyphOrigin, IDWriteFontFace* fontFace, float fontEmSize, ushort glyphIndex, BOOL isSideways, [Optional] D2D_MATRIX_3X2_F* worldTransform, float dpiX, float dpiY, D2D_MATRIX_3X2_F* glyphTransform, ID2D1Image** glyphImage)
    {
        // An exception escaping an UnmanagedCallersOnly method would crash the process, so the
        // whole body is guarded.
        try
        {
            // Fetches the managed object behind the native this pointer as Interface; if that
            // fails, the HRESULT explains why.
            var hr = ComHelpers.UnwrapCCW(pThis, out Interface __target__);
            // A failed lookup is handed back to the native caller as is, and no call is forwarded.
            if (hr.Failed)
                return hr;
            // The implementation's HRESULT goes straight back, and the implementation fills the
            // glyphTransform and glyphImage out-pointers.
            return __target__.GetColorBitmapGlyphImage(glyphImageFormat, glyphOrigin, fontFace, fontEmSize, glyphIndex, isSideways, worldTransform, dpiX, dpiY, glyphTransform, glyphImage);
        }
        catch (global::System.Exception __exception__)
        {
            // The exception's HResult becomes the failure code; an ArgumentException, for example,
            // reports 0x80070057.
            return (HRESULT)__exception__.HResult;
        }
    }

    /// <include file='ID2D1DeviceContext5.xml' path='doc/member[@name="ID2D1DeviceContext5.GetSvgGlyphImage"]/*' />
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetSvgGlyphImage(ID2D1DeviceContext5* pThis, D2D_POINT_2F glyphOrigin, IDWriteFontFace* fontFace, float fontEmSize, ushort glyphIndex, BOOL isSideways, [Optional] D2D_MATRIX_3X2_F* worldTransform, [Optional] ID2D1Brush* defaultFillBrush, [Optional] ID2D1SvgGlyphStyle* svgGlyphStyle, uint colorPaletteIndex, D2D_MATRIX_3X2_F* glyphTransform, ID2D1CommandList** glyphImage)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW(pThis, out Interface __target__);
            if (hr.Failed)
                return hr;
            // The optional worldTransform, defaultFillBrush and svgGlyphStyle pointers may be null
            // and are forwarded without checks.
            return __target__.GetSvgGlyphImage(glyphOrigin, fontFace, fontEmSize, glyphIndex, isSideways, worldTransform, defaultFillBrush, svgGlyphStyle, colorPaletteIndex, glyphTransform, glyphImage);
        }
        catch (global::System.Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
    }

    /// <include file='ID2D1DeviceContext5.xml' path='doc/member[@name="ID2D1DeviceContext5.CreateSvgDocument"]/*' />
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CreateSvgDocument(ID2D1DeviceContext5* pThis, [Optional] Windows.Win32.System.Com.IStream* inputXmlStream, D2D_SIZE_F viewportSize, ID2D1SvgDocument** svgDocument)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW(pThis, out Interface __target__);
            if (hr.Failed)
                return hr;
            // inputXmlStream is optional, so a null stream reaches the implementation unchanged.
            return __target__.CreateSvgDocument(inputXmlStream, viewportSize, svgDocument);
        }
        catch (global::System.Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
    }

    /// <include file='ID2D1DeviceContext5.xml' path='doc/member[@name="ID2D1DeviceContext5.DrawSvgDocument"]/*' />
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void DrawSvgDocument(ID2D1DeviceContext5* pThis, ID2D1SvgDocument* svgDocument)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW(pThis, out Interface __target__);
            // With no HRESULT to return, a failed lookup is turned into an exception so that it
            // reaches the catch below.
            hr.ThrowOnFailure();
            // Any failure inside the draw call can only surface as an exception, since the method
            // returns nothing.
            __target__.DrawSvgDocument(svgDocument);
            return;
        }
        catch (global::System.Exception __exception__)
        {
            // A void native method cannot signal failure to its caller, so the process is ended
            // instead of continuing in an unknown state.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
            throw;
        }
    }

    /// <include file='ID2D1DeviceContext5.xml' path='doc/member[@name="ID2D1DeviceContext5.CreateColorContextFromDxgiColorSpace"]/*' />
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CreateColorContextFromDxgiColorSpace(ID2D1DeviceContext5* pThis, DXGI_COLOR_SPACE_TYPE colorSpace, ID2D1ColorContext1** colorContext)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW(pThis, out Interface __target__);
            if (hr.Failed)
                return hr;
            // colorSpace is passed through without range checks; rejecting unsupported values is
            // left to the implementation.
            return __target__.CreateColorContextFromDxgiColorSpace(colorSpace, colorContext);
        }
        catch (global::System.Exception __exception__)
        {
            return (HRESULT)__exception__.HResult;
        }
    }

    /// <include file='ID2D1DeviceContext5.xml' path='doc/member[@name="ID2D1DeviceContext5.CreateColorContextFromSimpleColorProfile"]/*' />
    internal void CreateColorContextFromSimpleColorProfile(in D2D1_SIMPLE_COLOR_PROFILE simpleProfile, ID2D1ColorContext1** colorContext)
    {

        // Pinning keeps the struct's address fixed for the call, even when the `in` argument lives
        // inside a movable managed object.
        fixed (D2D1_SIMPLE_COLOR_PROFILE* _simpleProfile_localPointer = &simpleProfile)
        {
            // The pointer is valid only inside this fixed block, so the callee must not keep it
            // after returning.
            CreateColorContextFromSimpleColorProfile(_simpleProfile_localPointer, colorContext);
        }
    }

    /// <include file='ID2D1DeviceContext5.xml' path='doc/member[@name="ID2D1DeviceContext5.CreateColorContextFromSimpleColorProfile"]/*' />
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT CreateColorContextFromSimpleColorProfile(ID2D1DeviceContext5* pThis, D2D1_SIMPLE_COLOR_PROFILE* simpleProfile, ID2D1ColorContext1** colorContext)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW(pThis, out Interface __target__);
            if (hr.Failed)
                return hr;
            // simpleProfile points to memory the caller owns, which stays valid only for the
            // duration of this call.
            return __target__.CreateColorContextFromSimpleColorProfile(simpleProfile, colorContext);
        }
        catch (global::System.Exception __exception__)
        {
            // As in the other entry points, exceptions become HRESULTs so that native callers
            // always get a result code.
            return (HRESULT)__exception__.HResult;
        }
    }
}
