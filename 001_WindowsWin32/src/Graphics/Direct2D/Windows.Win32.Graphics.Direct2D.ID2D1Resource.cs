/*
 * Lets code use a native Direct2D resource COM interface through a struct whose only field points
 * to its function table. The managed QueryInterface pins its arguments and passes them to the
 * pointer-based overload. Vtbl fixes the table layout. The static GetFactory lets native code call
 * into a managed Interface implementation: it unwraps the object behind pThis and forwards the
 * call.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct2D
{
    [global::System.Runtime.InteropServices.GuidAttribute("2CD90691-12E2-11DC-9FED-001143A055F9")]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("windows6.1")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    unsafe partial struct ID2D1Resource : IVTable<ID2D1Resource, ID2D1Resource.Vtbl>, IVTable, IComIID
    {
        /// <summary>
        /// This must stay the struct's first and only field, so that the struct's memory matches a
        /// COM object pointer whose first word is the table address.
        /// </summary>
        private void** lpVtbl;

        internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
        {
            // Pinning ppvObject and riid keeps their addresses fixed during the native call, so
            // the result is written straight into the caller's out variable.
            fixed (void** ppv = &ppvObject)
            {
                fixed (Guid* pRiid = &riid)
                {
                    return QueryInterface(pRiid, ppv);
                }
            }
        }

        internal static readonly Guid IID_Guid = new(0x2CD90691, 0x12E2, 0x11DC, 0x9F, 0xED, 0x00, 0x11, 0x43, 0xA0, 0x55, 0xF9);

        [global::System.Runtime.InteropServices.ComImport]
        [global::System.Runtime.InteropServices.GuidAttribute("2CD90691-12E2-11DC-9FED-001143A055F9")]
        [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("windows6.1")]
        internal interface Interface
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetFactory(Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory);
        }

        internal unsafe struct Vtbl
        {
            /// <summary>
            /// Slot order must match the native table: the three IUnknown entries first, then
            /// GetFactory. Reordering them would invoke the wrong native function.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1Resource*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterfacePointer;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1Resource*, uint> AddRefPointer;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1Resource*, uint> ReleasePointer;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1Resource*, Windows.Win32.Graphics.Direct2D.ID2D1Factory**, void> GetFactoryPointer;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetFactory(
            Windows.Win32.Graphics.Direct2D.ID2D1Resource* pThis,
            Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory)
        {
            try
            {
                {
                    // The HRESULT from unwrapping is checked before __unwrapped is used, so a
                    // failure becomes an exception that is caught below.
                    HRESULT __result = ComHelpers.UnwrapCCW<Windows.Win32.Graphics.Direct2D.ID2D1Resource, Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface>(pThis, out var __unwrapped);
                    __result.ThrowOnFailure();
                    __unwrapped.GetFactory(factory);
                }
            }
            catch (Exception __exception)
            {
                // GetFactory returns void, so no HRESULT can carry the error back to the native
                // caller. The process is ended instead of letting the exception cross the
                // unmanaged boundary.
                global::System.Environment.FailFast(global::System.FormattableString.Invariant($"COM object threw an exception from a non-HRESULT returning method."), __exception);
                throw;
            }
        }
    }
}
