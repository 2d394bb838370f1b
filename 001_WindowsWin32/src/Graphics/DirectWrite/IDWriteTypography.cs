/*
 * Lets managed code call and implement the DirectWrite typography COM interface, a list of font
 * features that can be added, counted and read back by index. As in the text renderer, lpVtbl
 * points at a table shaped like Vtbl, instance wrappers pin arguments for pointer overloads, and
 * static UnmanagedCallersOnly methods route native calls to a managed Interface implementation.
 * GetFontFeatureCount returns a count instead of an HRESULT, so its failures cannot be reported to
 * the native caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;
namespace Windows.Win32.Graphics.DirectWrite;
/// <summary>
/// Manages a collection of font features and provides information about those font features.
/// </summary>
[Guid("55F1112B-1DC2-4B3C-9541-F46894ED85B6")]
[SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct IDWriteTypography : IVTable<IDWriteTypography, IDWriteTypography.Vtbl>, IVTable, IComIID
{
    private unsafe void** lpVtbl;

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
    /// The feature struct arrives by value, matching the AddFontFeaturePointer slot, and is handed
    /// on as a copy.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT AddFontFeature(IDWriteTypography* pThis, DWRITE_FONT_FEATURE fontFeature)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDWriteTypography, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            return managedObject.AddFontFeature(fontFeature);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// With only a uint to return, an unwrap failure is thrown by ThrowOnFailure and caught below.
    /// There Environment.FailFast ends the process instead of returning a count.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe uint GetFontFeatureCount(IDWriteTypography* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDWriteTypography, Interface>(pThis, out Interface managedObject);
            hr.ThrowOnFailure();
            return managedObject.GetFontFeatureCount();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            // Never reached after FailFast. It gives the catch block an exit so the compiler
            // accepts a method that must return a uint.
            throw;
        }
    }

    /// <summary>
    /// Pins fontFeature so the pointer overload can write the feature for the given index straight
    /// into the caller's variable.
    /// </summary>
    internal unsafe void GetFontFeature(uint fontFeatureIndex, out DWRITE_FONT_FEATURE fontFeature)
    {
        fixed (DWRITE_FONT_FEATURE* fontFeatureLocal = &fontFeature)
        {
            this.GetFontFeature(fontFeatureIndex, fontFeatureLocal);
        }
    }

    /// <summary>
    /// The index goes to the implementation unchecked. A failed unwrap returns its HRESULT before
    /// fontFeature is touched, and an exception becomes its HResult.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static unsafe HRESULT GetFontFeature(IDWriteTypography* pThis, uint fontFeatureIndex, DWRITE_FONT_FEATURE* fontFeature)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IDWriteTypography, Interface>(pThis, out Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            return managedObject.GetFontFeature(fontFeatureIndex, fontFeature);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    internal static readonly Guid IID_Guid = new Guid(0x55F1112B, 0x1DC2, 0x4B3C, 0x95, 0x41, 0xF4, 0x68, 0x94, 0xED, 0x85, 0xB6);

    [ComImport]
    [Guid("55F1112B-1DC2-4B3C-9541-F46894ED85B6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows6.1")]
    internal interface Interface
    {
        [PreserveSig]
        HRESULT AddFontFeature(DWRITE_FONT_FEATURE fontFeature);
        /// <summary>
        /// PreserveSig here means the uint is the raw native return value, with no HRESULT wrapped
        /// around it.
        /// </summary>
        [PreserveSig]
        uint GetFontFeatureCount();
        [PreserveSig]
        unsafe HRESULT GetFontFeature(uint fontFeatureIndex, DWRITE_FONT_FEATURE* fontFeature);
    }

    /// <summary>
    /// Uses the same IUnknown-first slot order as Interface. GetFontFeatureCountPointer returns a
    /// uint, matching the static entry point above.
    /// </summary>
    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTypography*, Guid*, void**, HRESULT> QueryInterfacePointer;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTypography*, uint> AddRefPointer;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTypography*, uint> ReleasePointer;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTypography*, DWRITE_FONT_FEATURE, HRESULT> AddFontFeaturePointer;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTypography*, uint> GetFontFeatureCountPointer;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTypography*, uint, DWRITE_FONT_FEATURE*, HRESULT> GetFontFeaturePointer;
    }
}
