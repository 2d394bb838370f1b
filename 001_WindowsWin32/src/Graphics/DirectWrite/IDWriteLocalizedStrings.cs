using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.DirectWrite
{
    [Guid("08256209-099A-4B34-B86D-C22B110E7771")]
    [SupportedOSPlatform("windows6.1")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe partial struct IDWriteLocalizedStrings : IVTable<IDWriteLocalizedStrings, IDWriteLocalizedStrings.Vtbl>, IVTable, IComIID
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
        private static uint GetCount(IDWriteLocalizedStrings* pThis)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IDWriteLocalizedStrings, IDWriteLocalizedStrings.Interface>(pThis, out IDWriteLocalizedStrings.Interface managed);
                hr.ThrowOnFailure();
                return managed.GetCount();
            }
            catch (Exception ex)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        internal void FindLocaleName(string localeName, out uint index, out BOOL exists)
        {
            fixed (BOOL* existsLocal = &exists)
            {
                fixed (uint* indexLocal = &index)
                {
                    fixed (char* localeNameLocal = localeName)
                    {
                        this.FindLocaleName((PCWSTR)localeNameLocal, indexLocal, existsLocal);
                    }
                }
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT FindLocaleName(IDWriteLocalizedStrings* pThis, PCWSTR localeName, uint* index, BOOL* exists)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IDWriteLocalizedStrings, IDWriteLocalizedStrings.Interface>(pThis, out IDWriteLocalizedStrings.Interface managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.FindLocaleName(localeName, index, exists);
            }
            catch (Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        internal void GetLocaleNameLength(uint index, out uint length)
        {
            fixed (uint* lengthLocal = &length)
            {
                this.GetLocaleNameLength(index, lengthLocal);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetLocaleNameLength(IDWriteLocalizedStrings* pThis, uint index, uint* length)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IDWriteLocalizedStrings, IDWriteLocalizedStrings.Interface>(pThis, out IDWriteLocalizedStrings.Interface managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.GetLocaleNameLength(index, length);
            }
            catch (Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetLocaleName(IDWriteLocalizedStrings* pThis, uint index, PWSTR localeName, uint size)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IDWriteLocalizedStrings, IDWriteLocalizedStrings.Interface>(pThis, out IDWriteLocalizedStrings.Interface managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.GetLocaleName(index, localeName, size);
            }
            catch (Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        internal void GetStringLength(uint index, out uint length)
        {
            fixed (uint* lengthLocal = &length)
            {
                this.GetStringLength(index, lengthLocal);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetStringLength(IDWriteLocalizedStrings* pThis, uint index, uint* length)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IDWriteLocalizedStrings, IDWriteLocalizedStrings.Interface>(pThis, out IDWriteLocalizedStrings.Interface managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.GetStringLength(index, length);
            }
            catch (Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetString(IDWriteLocalizedStrings* pThis, uint index, PWSTR stringBuffer, uint size)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IDWriteLocalizedStrings, IDWriteLocalizedStrings.Interface>(pThis, out IDWriteLocalizedStrings.Interface managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.GetString(index, stringBuffer, size);
            }
            catch (Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        internal static readonly Guid IID_Guid = new Guid(0x08256209, 0x099A, 0x4B34, 0xB8, 0x6D, 0xC2, 0x2B, 0x11, 0x0E, 0x77, 0x71);

        [ComImport]
        [Guid("08256209-099A-4B34-B86D-C22B110E7771")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SupportedOSPlatform("windows6.1")]
        internal interface Interface
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            uint GetCount();

            [MethodImpl(MethodImplOptions.PreserveSig)]
            HRESULT FindLocaleName(PCWSTR localeName, uint* index, BOOL* exists);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            HRESULT GetLocaleNameLength(uint index, uint* length);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            HRESULT GetLocaleName(uint index, PWSTR localeName, uint size);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            HRESULT GetStringLength(uint index, uint* length);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            HRESULT GetString(uint index, PWSTR stringBuffer, uint size);
        }

        internal struct Vtbl
        {
            internal delegate* unmanaged[Stdcall]<IDWriteLocalizedStrings*, Guid*, void**, HRESULT> QueryInterfacePointer;
            internal delegate* unmanaged[Stdcall]<IDWriteLocalizedStrings*, uint> AddRefPointer;
            internal delegate* unmanaged[Stdcall]<IDWriteLocalizedStrings*, uint> ReleasePointer;
            internal delegate* unmanaged[Stdcall]<IDWriteLocalizedStrings*, uint> GetCountPointer;
            internal delegate* unmanaged[Stdcall]<IDWriteLocalizedStrings*, PCWSTR, uint*, BOOL*, HRESULT> FindLocaleNamePointer;
            internal delegate* unmanaged[Stdcall]<IDWriteLocalizedStrings*, uint, uint*, HRESULT> GetLocaleNameLengthPointer;
            internal delegate* unmanaged[Stdcall]<IDWriteLocalizedStrings*, uint, PWSTR, uint, HRESULT> GetLocaleNamePointer;
            internal delegate* unmanaged[Stdcall]<IDWriteLocalizedStrings*, uint, uint*, HRESULT> GetStringLengthPointer;
            internal delegate* unmanaged[Stdcall]<IDWriteLocalizedStrings*, uint, PWSTR, uint, HRESULT> GetStringPointer;
        }
    }
}
