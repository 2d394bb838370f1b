using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct2D
{
    /// <summary>Represents the base interface for all 2-D rendering objects.</summary>
    /// <remarks>
    /// <para>A bitmap is the only <b>ID2D1Image</b> -derived interface with a method that lets you copy data to and from the CPU. An <b>ID2D1Image</b> is a more abstract interface that is used as a generic type for effects, a back buffer, or an intermediate drawing buffer, whereas an <a href="https://docs.microsoft.com/windows/desktop/api/d2d1/nn-d2d1-id2d1bitmap">ID2D1Bitmap</a> is always backed by a CPU buffer.</para>
    /// <para>This interface is equivalent to the Microsoft Direct2D <a href="https://docs.microsoft.com/windows/desktop/api/d2d1/nn-d2d1-id2d1image">ID2D1Image</a> interface.</para>
    /// </remarks>
    [Guid("65019F75-8DA2-497C-B32C-DFA34E48EDE6")]
    [SupportedOSPlatform("windows8.0")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe partial struct ID2D1Image : IVTable<ID2D1Image, ID2D1Image.VirtualTable>, IVTable, IComIID
    {
        private void** lpVtbl;

        internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
        {
            fixed (Guid* riidLocal = &riid)
            fixed (void** ppvObjectLocal = &ppvObject)
            {
                return QueryInterface(riidLocal, ppvObjectLocal);
            }
        }

        /// <summary>Retrieves the Direct2D factory to which the resource belongs.</summary>
        /// <param name="factory">A reference to the Direct2D factory that is attached to this resource.</param>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe void GetFactory(ID2D1Image* pThis, ID2D1Factory** factory)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Image, Interface>(pThis, out Interface iface);
                hr.ThrowOnFailure();
                iface.GetFactory(factory);
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        internal static readonly Guid IID_Guid = new(0x65019F75, 0x8DA2, 0x497C, 0xB3, 0x2C, 0xDF, 0xA3, 0x4E, 0x48, 0xED, 0xE6);

        [ComImport]
        [Guid("65019F75-8DA2-497C-B32C-DFA34E48EDE6")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SupportedOSPlatform("windows8.0")]
        internal interface Interface : ID2D1Resource.Interface
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe void GetFactory(ID2D1Factory** factory);
        }

        internal struct VirtualTable
        {
            internal delegate* unmanaged[Stdcall]<ID2D1Image*, Guid*, void**, HRESULT> QueryInterfaceSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1Image*, uint> AddRefSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1Image*, uint> ReleaseSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1Image*, ID2D1Factory**, void> GetFactorySlot;
        }
    }
}
