using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
namespace Windows.Win32.Graphics.Direct2D;

/// <summary>Represents an image source that produces bitmap resources from a WIC bitmap source.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
[Guid("77395441-1C8F-4555-8683-F50DAB0FE792")]
internal partial struct ID2D1ImageSourceFromWic : IVTable<ID2D1ImageSourceFromWic, ID2D1ImageSourceFromWic.Vtbl>, IVTable, IComIID
{
    private unsafe void** lpVtbl;

    /// <summary>Queries the interface of the simple COM object. This method calls AddRef on the returned interface if it was successful.</summary>
    /// <param name="riid">A reference to the interface identifier (IID) of the interface being queried for.</param>
    /// <param name="ppvObject">When this method returns, contains a pointer to the requested interface.</param>
    /// <returns>If the method succeeds, the return value is <see cref="Windows.Win32.Foundation.HRESULT.S_OK" />. If the method fails, the return is an HRESULT error code.</returns>
    internal unsafe global::Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        fixed (global::System.Guid* riidLocal = &riid)
        {
            return this.QueryInterface(riidLocal, ppvObjectLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void GetFactory(ID2D1ImageSourceFromWic* pThis, ID2D1Factory** factory)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1ImageSourceFromWic, ID2D1ImageSourceFromWic.Interface>(pThis, out ID2D1ImageSourceFromWic.Interface __pThisLocal);

            __result.ThrowOnFailure();
            __pThisLocal.GetFactory(factory);
        }
        catch (Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT OfferResources(ID2D1ImageSourceFromWic* pThis)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1ImageSourceFromWic, ID2D1ImageSourceFromWic.Interface>(pThis, out ID2D1ImageSourceFromWic.Interface __pThisLocal);

            if (__result.Failed)
            {
                return __result;
            }

            return __pThisLocal.OfferResources();
        }
        catch (Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    internal unsafe void TryReclaimResources(out global::Windows.Win32.Foundation.BOOL resourcesDiscarded)
    {
        fixed (global::Windows.Win32.Foundation.BOOL* resourcesDiscardedLocal = &resourcesDiscarded)
        {
            this.TryReclaimResources(resourcesDiscardedLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT TryReclaimResources(ID2D1ImageSourceFromWic* pThis, global::Windows.Win32.Foundation.BOOL* resourcesDiscarded)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1ImageSourceFromWic, ID2D1ImageSourceFromWic.Interface>(pThis, out ID2D1ImageSourceFromWic.Interface __pThisLocal);

            if (__result.Failed)
            {
                return __result;
            }

            return __pThisLocal.TryReclaimResources(resourcesDiscarded);
        }
        catch (Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT EnsureCached(ID2D1ImageSourceFromWic* pThis, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U* rectangleToFill)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1ImageSourceFromWic, ID2D1ImageSourceFromWic.Interface>(pThis, out ID2D1ImageSourceFromWic.Interface __pThisLocal);

            if (__result.Failed)
            {
                return __result;
            }

            return __pThisLocal.EnsureCached(rectangleToFill);
        }
        catch (Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT TrimCache(ID2D1ImageSourceFromWic* pThis, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U* rectangleToPreserve)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1ImageSourceFromWic, ID2D1ImageSourceFromWic.Interface>(pThis, out ID2D1ImageSourceFromWic.Interface __pThisLocal);

            if (__result.Failed)
            {
                return __result;
            }

            return __pThisLocal.TrimCache(rectangleToPreserve);
        }
        catch (Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void GetSource(ID2D1ImageSourceFromWic* pThis, global::Windows.Win32.Graphics.Imaging.IWICBitmapSource** wicBitmapSource)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1ImageSourceFromWic, ID2D1ImageSourceFromWic.Interface>(pThis, out ID2D1ImageSourceFromWic.Interface __pThisLocal);

            __result.ThrowOnFailure();
            __pThisLocal.GetSource(wicBitmapSource);
        }
        catch (Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x77395441, 0x1C8F, 0x4555, 0x86, 0x83, 0xF5, 0xD, 0xAB, 0xF, 0xE7, 0x92);

    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1ImageSourceFromWic*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1ImageSourceFromWic*, uint> AddRef_2;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1ImageSourceFromWic*, uint> Release_3;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1ImageSourceFromWic*, ID2D1Factory**, void> GetFactory_4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1ImageSourceFromWic*, global::Windows.Win32.Foundation.HRESULT> OfferResources_5;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1ImageSourceFromWic*, global::Windows.Win32.Foundation.BOOL*, global::Windows.Win32.Foundation.HRESULT> TryReclaimResources_6;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1ImageSourceFromWic*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U*, global::Windows.Win32.Foundation.HRESULT> EnsureCached_7;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1ImageSourceFromWic*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U*, global::Windows.Win32.Foundation.HRESULT> TrimCache_8;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1ImageSourceFromWic*, global::Windows.Win32.Graphics.Imaging.IWICBitmapSource**, void> GetSource_9;
    }

    [ComImport, Guid("77395441-1C8F-4555-8683-F50DAB0FE792"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface Interface : global::Windows.Win32.Graphics.Direct2D.ID2D1ImageSource.Interface
    {
        [PreserveSig]
        unsafe void GetFactory(ID2D1Factory** factory);

        [PreserveSig]
        global::Windows.Win32.Foundation.HRESULT OfferResources();

        [PreserveSig]
        unsafe global::Windows.Win32.Foundation.HRESULT TryReclaimResources(global::Windows.Win32.Foundation.BOOL* resourcesDiscarded);

        [PreserveSig]
        unsafe global::Windows.Win32.Foundation.HRESULT EnsureCached([Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U* rectangleToFill);

        [PreserveSig]
        unsafe global::Windows.Win32.Foundation.HRESULT TrimCache([Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U* rectangleToPreserve);

        [PreserveSig]
        unsafe void GetSource(global::Windows.Win32.Graphics.Imaging.IWICBitmapSource** wicBitmapSource);
    }
}
