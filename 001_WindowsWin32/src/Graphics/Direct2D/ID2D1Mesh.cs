/*
 * Gives Direct2D mesh COM objects a pointer-level view, a managed interface and an unmanaged
 * function-table layout. Native callers enter through the UnmanagedCallersOnly static methods,
 * which unwrap pThis into a managed Interface implementation and forward the call to it. The Vtbl
 * slots must follow the native order, with the three IUnknown entries before GetFactory and Open.
 */
#pragma warning disable CS1591

namespace Windows.Win32.Graphics.Direct2D
{
    /// <include file='ID2D1Mesh.xml' path='doc/member[@name="ID2D1Mesh"]/*' />
    [global::System.Runtime.InteropServices.Guid("2CD906C2-12E2-11DC-9FED-001143A055F9")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe partial struct ID2D1Mesh : IVTable<ID2D1Mesh, ID2D1Mesh.Vtbl>, IVTable, IComIID
    {
        /// <summary>
        /// Pointer to the object's function table, kept as the first and only field so the struct
        /// matches the layout of a native COM object pointer.
        /// </summary>
        private void** lpVtbl;

        internal global::Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
        {
            // Both ref parameters are pinned so their addresses stay fixed while they are passed
            // as raw pointers to the pointer-based QueryInterface overload.
            fixed (void** ppvObjectLocal = &ppvObject)
            {
                fixed (global::System.Guid* riidLocal = &riid)
                {
                    return this.QueryInterface(riidLocal, ppvObjectLocal);
                }
            }
        }

        /// <include file='ID2D1Mesh.xml' path='doc/member[@name="ID2D1Mesh.GetFactory"]/*' />
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static void GetFactory(ID2D1Mesh* pThis, ID2D1Factory** factory)
        {
            try
            {
                // A failed unwrap is raised here so it lands in the catch below, because
                // GetFactory has no return value through which to report an HRESULT.
                ComHelpers.UnwrapCCW<ID2D1Mesh, global::Windows.Win32.Graphics.Direct2D.ID2D1Mesh.Interface>(pThis, out var thisObject).ThrowOnFailure();
                thisObject.GetFactory(factory);
            }
            catch (global::System.Exception __exception)
            {
                // With no HRESULT to return, an exception cannot be reported to the native caller,
                // and letting it escape an UnmanagedCallersOnly method is not allowed, so the
                // process is ended instead.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
                throw;
            }
        }

        /// <include file='ID2D1Mesh.xml' path='doc/member[@name="ID2D1Mesh.Open"]/*' />
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static global::Windows.Win32.Foundation.HRESULT Open(ID2D1Mesh* pThis, ID2D1TessellationSink** tessellationSink)
        {
            try
            {
                // Unlike GetFactory, a failed unwrap is passed straight back to the native caller
                // as its result.
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Mesh, global::Windows.Win32.Graphics.Direct2D.ID2D1Mesh.Interface>(pThis, out var thisObject);
                if (__result.Failed)
                {
                    return __result;
                }

                // The implementation's HRESULT is handed through unchanged, including failure
                // codes.
                return thisObject.Open(tessellationSink);
            }
            catch (global::System.Exception __exception)
            {
                // Any managed exception becomes its HResult value, so no exception crosses back
                // into native code.
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// Holds the same value as the Guid attribute string, built from its numeric parts.
        /// </summary>
        internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x2CD906C2, 0x12E2, 0x11DC, 0x9F, 0xED, 0x00, 0x11, 0x43, 0xA0, 0x55, 0xF9);


        /// <include file='ID2D1Mesh.xml' path='doc/member[@name="ID2D1Mesh"]/*' />
        [global::System.Runtime.InteropServices.GuidAttribute("2CD906C2-12E2-11DC-9FED-001143A055F9")]
        [global::System.Runtime.InteropServices.ComImport]
        [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
        internal unsafe interface Interface : global::Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface
        {
            /// <summary>
            /// PreserveSig keeps the native signature. GetFactory returns nothing, and Open's HRESULT
            /// is returned rather than converted into an exception.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetFactory(ID2D1Factory** factory);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT Open(ID2D1TessellationSink** tessellationSink);
        }

        /// <summary>
        /// Field order is the native slot order: each entry's position, shown by its numeric
        /// suffix, must match where native code looks up that method.
        /// </summary>
        internal struct Vtbl
        {
            internal delegate* unmanaged[Stdcall]<ID2D1Mesh*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
            internal delegate* unmanaged[Stdcall]<ID2D1Mesh*, uint> AddRef_2;
            internal delegate* unmanaged[Stdcall]<ID2D1Mesh*, uint> Release_3;
            /// <summary>
            /// GetFactory returns void natively, so this slot's signature has no HRESULT.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<ID2D1Mesh*, ID2D1Factory**, void> GetFactory_4;
            internal delegate* unmanaged[Stdcall]<ID2D1Mesh*, ID2D1TessellationSink**, global::Windows.Win32.Foundation.HRESULT> Open_5;
        }
    }
}
