using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;


namespace Windows.Win32.Graphics.Direct2D
{
    [Guid("C9CDB0DD-F8C9-4E70-B7C2-301C80292C5E")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe partial struct ID2D1SvgAttribute : IVTable<ID2D1SvgAttribute, ID2D1SvgAttribute.Vtbl>, IVTable, IComIID
    {
        private void** lpVtbl;

        internal HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
        {
            
            fixed (void** ppvObject_1 = &ppvObject)
            {
                fixed (global::System.Guid* riid_1 = &riid)
                {
                    return this.QueryInterface(riid_1, ppvObject_1);
                }
            }
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetFactory(
            ID2D1SvgAttribute* pThis,
            ID2D1Factory** factory)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID2D1SvgAttribute, ID2D1SvgAttribute.Interface>(
                pThis,
                out ID2D1SvgAttribute.Interface unwrappedThis).ThrowOnFailure();
                unwrappedThis.GetFactory(factory);

            }
            catch (global::System.Exception ex)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetElement(
            ID2D1SvgAttribute* pThis,
            ID2D1SvgElement** element)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID2D1SvgAttribute, ID2D1SvgAttribute.Interface>(
                pThis,
                out ID2D1SvgAttribute.Interface unwrappedThis).ThrowOnFailure();
                unwrappedThis.GetElement(element);

            }
            catch (global::System.Exception ex)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static HRESULT Clone(
            ID2D1SvgAttribute* pThis,
            ID2D1SvgAttribute** attribute)
        {
            try
            {
                HRESULT __result_pThis = ComHelpers.UnwrapCCW<ID2D1SvgAttribute, ID2D1SvgAttribute.Interface>(
                pThis,
                out ID2D1SvgAttribute.Interface unwrappedThis);
                if (__result_pThis.Failed) return __result_pThis;

                return unwrappedThis.Clone(attribute);

            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xC9CDB0DD, 0xF8C9, 0x4E70, 0xB7, 0xC2, 0x30, 0x1C, 0x80, 0x29, 0x2C, 0x5E);

        [global::System.Runtime.InteropServices.ComImport]
        [global::System.Runtime.InteropServices.Guid("C9CDB0DD-F8C9-4E70-B7C2-301C80292C5E")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        internal unsafe interface Interface : ID2D1Resource.Interface
        {
            [PreserveSig]
            void GetFactory(
                ID2D1Factory** factory);

            [PreserveSig]
            void GetElement(
                ID2D1SvgElement** element);

            [PreserveSig]
            HRESULT Clone(
                ID2D1SvgAttribute** attribute);

        }

        internal struct Vtbl
        {
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgAttribute*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgAttribute*, uint> AddRef_2;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgAttribute*, uint> Release_3;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgAttribute*, ID2D1Factory**, void> GetFactory_4;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgAttribute*, ID2D1SvgElement**, void> GetElement_5;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgAttribute*, ID2D1SvgAttribute**, HRESULT> Clone_6;
        }
    }
}
