/*
 * Describes the native Direct2D gradient stop collection COM interface as a struct that holds a
 * vtable pointer. The Vtbl struct gives the slot layout for calls made through that pointer.
 * Interface is the managed view that a .NET object implements so it can be exposed through the
 * entry points. IID_Guid and the Guid attribute carry the same interface identifier.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.Dxgi.Common;
namespace Windows.Win32.Graphics.Direct2D;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
[Guid("2CD906A7-12E2-11DC-9FED-001143A055F9")]
[SupportedOSPlatform("windows6.1")]
internal unsafe partial struct ID2D1GradientStopCollection : IVTable<ID2D1GradientStopCollection, ID2D1GradientStopCollection.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// This is the only field, so a pointer to this struct can stand for a pointer to the native
    /// object, whose first member is its vtable.
    /// </summary>
    private void** lpVtbl;

    internal unsafe HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        // Pins the in and out arguments so their addresses can go to the pointer-based overload;
        // on success, ppvObject holds a pointer that the caller must Release.
        fixed (void** ppvObjectLocal = &ppvObject)
        {
            fixed (Guid* riidLocal = &riid)
            {
                return this.QueryInterface(riidLocal, ppvObjectLocal);
            }
        }
    }

    internal static readonly Guid IID_Guid = new Guid(0x2CD906A7, 0x12E2, 0x11DC, 0x9F, 0xED, 0x00, 0x11, 0x43, 0xA0, 0x55, 0xF9);

    [ComImport]
    [Guid("2CD906A7-12E2-11DC-9FED-001143A055F9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows6.1")]
    internal unsafe interface Interface : ID2D1Resource.Interface
    {
        [PreserveSig]
        void GetFactory(ID2D1Factory** factory);

        [PreserveSig]
        uint GetGradientStopCount();

        [PreserveSig]
        void GetGradientStops(D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount);

        [PreserveSig]
        D2D1_GAMMA GetColorInterpolationGamma();

        [PreserveSig]
        D2D1_EXTEND_MODE GetExtendMode();
    }

    /// <summary>
    /// The fields follow the native slot order: the three IUnknown methods, then GetFactory from
    /// the resource base, then this interface's four methods. Reordering them would call the wrong
    /// function.
    /// </summary>
    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1GradientStopCollection*, Guid*, void**, HRESULT> QueryInterface_1;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1GradientStopCollection*, uint> AddRef_2;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1GradientStopCollection*, uint> Release_3;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1GradientStopCollection*, ID2D1Factory**, void> GetFactory_4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1GradientStopCollection*, uint> GetGradientStopCount_5;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1GradientStopCollection*, D2D1_GRADIENT_STOP*, uint, void> GetGradientStops_6;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1GradientStopCollection*, D2D1_GAMMA> GetColorInterpolationGamma_7;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1GradientStopCollection*, D2D1_EXTEND_MODE> GetExtendMode_8;
    }
}
