/*
 * Exposes a Direct2D gradient mesh through a struct that holds only the native function-table
 * pointer, with Vtbl giving the slot order and Interface the managed method shape. QueryInterface
 * and the span overload of GetPatches pin their arguments and forward to pointer-taking overloads.
 * The static UnmanagedCallersOnly methods serve native callers of a managed implementation by
 * unwrapping pThis and forwarding. An exception in GetFactory or GetPatchCount ends the process,
 * while GetPatches turns an exception into an HRESULT.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D;

namespace Windows.Win32.Graphics.Direct2D;

[SupportedOSPlatform("windows8.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
[global::System.Runtime.InteropServices.Guid("F292E401-C050-4CDE-83D7-04962D3B23C2")]
internal unsafe partial struct ID2D1GradientMesh :
    IVTable<ID2D1GradientMesh, ID2D1GradientMesh.Vtbl>,
    IVTable,
    IComIID
{
    /// <summary>
    /// The only field. A pointer to this struct is therefore the native interface pointer, and the
    /// table it points to must match Vtbl's layout.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Pins both arguments and forwards to the pointer-taking overload, returning its HRESULT
    /// unchanged.
    /// </summary>
    internal unsafe HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
    {
        fixed (void** __ppvObject_native = &ppvObject)
        fixed (global::System.Guid* riid_native = &riid)
        {
            HRESULT __retVal = QueryInterface(riid_native, __ppvObject_native);
            return __retVal;
        }
    }

    /// <summary>
    /// Interface identifier kept in a static field, so it is built once from its numeric parts when
    /// the type initializes.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid((uint)4069712897, (ushort)49232, (ushort)19678, (byte)131, (byte)215, (byte)4, (byte)150, (byte)45, (byte)59, (byte)35, (byte)194);

    /// <summary>
    /// Managed shape of the mesh for .NET implementations. It repeats the inherited GetFactory
    /// ahead of the two patch methods, so slot positions match Vtbl.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.Guid("F292E401-C050-4CDE-83D7-04962D3B23C2")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.1")]
    internal interface Interface : global::Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface
    {
        [global::System.Runtime.InteropServices.PreserveSig]
        unsafe void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory);

        [global::System.Runtime.InteropServices.PreserveSig]
        uint GetPatchCount();

        [global::System.Runtime.InteropServices.PreserveSig]
        unsafe HRESULT GetPatches(uint startIndex, global::Windows.Win32.Graphics.Direct2D.D2D1_GRADIENT_MESH_PATCH* patches, uint patchesCount);
    }

    /// <summary>
    /// Slots 1–3 are IUnknown, 4 is the inherited GetFactory, and 5–6 are the patch methods. The
    /// suffixes give these 1-based positions, and the fields must stay in this order.
    /// </summary>
    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh*, uint> AddRef_2;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh*, uint> Release_3;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh*, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory**, void> GetFactory_4;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh*, uint> GetPatchCount_5;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh*, uint, global::Windows.Win32.Graphics.Direct2D.D2D1_GRADIENT_MESH_PATCH*, uint, global::Windows.Win32.Foundation.HRESULT> GetPatches_6;
    }

    /// <summary>
    /// The factory pointer is written through the factory argument, and the method has no return
    /// value. Any exception therefore ends the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void GetFactory(ID2D1GradientMesh* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory)
    {
        try
        {
            HRESULT __objectResult = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh, global::Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh.Interface>(pThis, out ID2D1GradientMesh.Interface ____this);
            __objectResult.ThrowOnFailure(0);

            ____this.GetFactory(factory);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Returns a count rather than an HRESULT, so it has no error value to send back. A failure
    /// ends the process, just as in the void methods.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static uint GetPatchCount(ID2D1GradientMesh* pThis)
    {
        try
        {
            HRESULT __objectResult = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh, global::Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh.Interface>(pThis, out ID2D1GradientMesh.Interface ____this);
            __objectResult.ThrowOnFailure(0);

            return ____this.GetPatchCount();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Requests patches.Length patches beginning at startIndex into the pinned span. For example,
    /// startIndex 2 with a span of 4 asks for patches 2 through 5. An empty span passes a null
    /// pointer with a count of 0.
    /// </summary>
    internal unsafe void GetPatches(
        uint startIndex,
        global::System.Span<global::Windows.Win32.Graphics.Direct2D.D2D1_GRADIENT_MESH_PATCH> patches)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_GRADIENT_MESH_PATCH* _patches = patches)
        {
            this.GetPatches(startIndex, _patches, (uint)patches.Length);
        }
    }

    /// <summary>
    /// Reports failure through its HRESULT. A failed unwrap is returned at once, and an exception
    /// becomes its HResult instead of ending the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetPatches(ID2D1GradientMesh* pThis, uint startIndex, global::Windows.Win32.Graphics.Direct2D.D2D1_GRADIENT_MESH_PATCH* patches, uint patchesCount)
    {
        try
        {
            HRESULT __objectResult = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh, global::Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh.Interface>(pThis, out ID2D1GradientMesh.Interface ____this);
            if (__objectResult.Failed)
            {
                return __objectResult;
            }

            return ____this.GetPatches(startIndex, patches, patchesCount);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }
}
