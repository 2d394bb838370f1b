using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.DirectWrite
{
    [Guid("1A0D8438-1D97-4EC1-AEF9-A2FB86ED6ACB")]
    [SupportedOSPlatform("windows6.1")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe partial struct IDWriteFontList : IVTable<IDWriteFontList, IDWriteFontList.Vtbl>, IVTable, IComIID
    {
        private void** lpVtbl;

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

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetFontCollection(IDWriteFontList* pThis, IDWriteFontCollection** fontCollection)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IDWriteFontList, IDWriteFontList.Interface>(pThis, out IDWriteFontList.Interface managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.GetFontCollection(fontCollection);
            }
            catch (Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static uint GetFontCount(IDWriteFontList* pThis)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IDWriteFontList, IDWriteFontList.Interface>(pThis, out IDWriteFontList.Interface managed);
                hr.ThrowOnFailure();
                return managed.GetFontCount();
            }
            catch (Exception ex)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetFont(IDWriteFontList* pThis, uint index, IDWriteFont** font)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IDWriteFontList, IDWriteFontList.Interface>(pThis, out IDWriteFontList.Interface managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.GetFont(index, font);
            }
            catch (Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        internal static readonly Guid IID_Guid = new Guid(0x1A0D8438, 0x1D97, 0x4EC1, 0xAE, 0xF9, 0xA2, 0xFB, 0x86, 0xED, 0x6A, 0xCB);

        [ComImport]
        [Guid("1A0D8438-1D97-4EC1-AEF9-A2FB86ED6ACB")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SupportedOSPlatform("windows6.1")]
        internal interface Interface
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            HRESULT GetFontCollection(IDWriteFontCollection** fontCollection);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            uint GetFontCount();

            [MethodImpl(MethodImplOptions.PreserveSig)]
            HRESULT GetFont(uint index, IDWriteFont** font);
        }

        internal struct Vtbl
        {
            internal delegate* unmanaged[Stdcall]<IDWriteFontList*, Guid*, void**, HRESULT> QueryInterfacePointer;
            internal delegate* unmanaged[Stdcall]<IDWriteFontList*, uint> AddRefPointer;
            internal delegate* unmanaged[Stdcall]<IDWriteFontList*, uint> ReleasePointer;
            internal delegate* unmanaged[Stdcall]<IDWriteFontList*, IDWriteFontCollection**, HRESULT> GetFontCollectionPointer;
            internal delegate* unmanaged[Stdcall]<IDWriteFontList*, uint> GetFontCountPointer;
            internal delegate* unmanaged[Stdcall]<IDWriteFontList*, uint, IDWriteFont**, HRESULT> GetFontPointer;
        }
    }
}
