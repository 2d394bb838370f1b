using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;

namespace Windows.Win32.Graphics.Direct2D;

[Guid("2CD906AC-12E2-11DC-9FED-001143A055F9")]
[SupportedOSPlatform("windows6.1")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1RadialGradientBrush : IVTable<ID2D1RadialGradientBrush, ID2D1RadialGradientBrush.Vtbl>, IVTable, IComIID
{
    private void** lpVtbl;

    internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        {
            fixed (Guid* pguid = &riid)
            {
                return QueryInterface(pguid, ppvObjectLocal);
            }
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static void GetFactory(ID2D1RadialGradientBrush* pThis, ID2D1Factory** factory)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<ID2D1RadialGradientBrush, ID2D1RadialGradientBrush.Interface>(pThis, out var @this) /* GetFactory */;
            __hr.ThrowOnFailure();
            @this.GetFactory(factory);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static void SetOpacity(ID2D1RadialGradientBrush* pThis, float opacity)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<ID2D1RadialGradientBrush, ID2D1RadialGradientBrush.Interface>(pThis, out var @this) /* SetOpacity */;
            __hr.ThrowOnFailure();
            @this.SetOpacity(opacity);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    internal void SetTransform(in D2D_MATRIX_3X2_F transform)
    {
        fixed (D2D_MATRIX_3X2_F* ptransform = &transform)
        {
            SetTransform(ptransform);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static void SetTransform(ID2D1RadialGradientBrush* pThis, D2D_MATRIX_3X2_F* transform)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<ID2D1RadialGradientBrush, ID2D1RadialGradientBrush.Interface>(pThis, out var @this) /* SetTransform */;
            __hr.ThrowOnFailure();
            @this.SetTransform(transform);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static float GetOpacity(ID2D1RadialGradientBrush* pThis)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<ID2D1RadialGradientBrush, ID2D1RadialGradientBrush.Interface>(pThis, out var @this) /* GetOpacity */;
            __hr.ThrowOnFailure();
            return @this.GetOpacity();
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    internal void GetTransform(out D2D_MATRIX_3X2_F transform)
    {
        fixed (D2D_MATRIX_3X2_F* ptransform = &transform)
        {
            GetTransform(ptransform);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static void GetTransform(ID2D1RadialGradientBrush* pThis, D2D_MATRIX_3X2_F* transform)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<ID2D1RadialGradientBrush, ID2D1RadialGradientBrush.Interface>(pThis, out var @this) /* GetTransform */;
            __hr.ThrowOnFailure();
            @this.GetTransform(transform);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static void SetCenter(ID2D1RadialGradientBrush* pThis, D2D_POINT_2F center)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<ID2D1RadialGradientBrush, ID2D1RadialGradientBrush.Interface>(pThis, out var @this) /* SetCenter */;
            __hr.ThrowOnFailure();
            @this.SetCenter(center);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static void SetGradientOriginOffset(ID2D1RadialGradientBrush* pThis, D2D_POINT_2F gradientOriginOffset)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<ID2D1RadialGradientBrush, ID2D1RadialGradientBrush.Interface>(pThis, out var @this) /* SetGradientOriginOffset */;
            __hr.ThrowOnFailure();
            @this.SetGradientOriginOffset(gradientOriginOffset);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static void SetRadiusX(ID2D1RadialGradientBrush* pThis, float radiusX)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<ID2D1RadialGradientBrush, ID2D1RadialGradientBrush.Interface>(pThis, out var @this) /* SetRadiusX */;
            __hr.ThrowOnFailure();
            @this.SetRadiusX(radiusX);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static void SetRadiusY(ID2D1RadialGradientBrush* pThis, float radiusY)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<ID2D1RadialGradientBrush, ID2D1RadialGradientBrush.Interface>(pThis, out var @this) /* SetRadiusY */;
            __hr.ThrowOnFailure();
            @this.SetRadiusY(radiusY);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static D2D_POINT_2F GetCenter(ID2D1RadialGradientBrush* pThis)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<ID2D1RadialGradientBrush, ID2D1RadialGradientBrush.Interface>(pThis, out var @this) /* GetCenter */;
            __hr.ThrowOnFailure();
            return @this.GetCenter();
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static D2D_POINT_2F GetGradientOriginOffset(ID2D1RadialGradientBrush* pThis)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<ID2D1RadialGradientBrush, ID2D1RadialGradientBrush.Interface>(pThis, out var @this) /* GetGradientOriginOffset */;
            __hr.ThrowOnFailure();
            return @this.GetGradientOriginOffset();
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static float GetRadiusX(ID2D1RadialGradientBrush* pThis)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<ID2D1RadialGradientBrush, ID2D1RadialGradientBrush.Interface>(pThis, out var @this) /* GetRadiusX */;
            __hr.ThrowOnFailure();
            return @this.GetRadiusX();
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static float GetRadiusY(ID2D1RadialGradientBrush* pThis)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<ID2D1RadialGradientBrush, ID2D1RadialGradientBrush.Interface>(pThis, out var @this) /* GetRadiusY */;
            __hr.ThrowOnFailure();
            return @this.GetRadiusY();
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static void GetGradientStopCollection(ID2D1RadialGradientBrush* pThis, ID2D1GradientStopCollection** gradientStopCollection)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<ID2D1RadialGradientBrush, ID2D1RadialGradientBrush.Interface>(pThis, out var @this) /* GetGradientStopCollection */;
            __hr.ThrowOnFailure();
            @this.GetGradientStopCollection(gradientStopCollection);
        }
        catch (Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    internal static readonly Guid IID_Guid = new("2cd906ac-12e2-11dc-9fed-001143a055f9");

    [ComImport]
    [Guid("2CD906AC-12E2-11DC-9FED-001143A055F9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows6.1")]
    internal interface Interface : ID2D1Resource.Interface, ID2D1Brush.Interface
    {
        [PreserveSig]
        void GetFactory(ID2D1Factory** factory);

        [PreserveSig]
        void SetOpacity(float opacity);

        [PreserveSig]
        void SetTransform(D2D_MATRIX_3X2_F* transform);

        [PreserveSig]
        float GetOpacity();

        [PreserveSig]
        void GetTransform(D2D_MATRIX_3X2_F* transform);

        [PreserveSig]
        void SetCenter(D2D_POINT_2F center);

        [PreserveSig]
        void SetGradientOriginOffset(D2D_POINT_2F gradientOriginOffset);

        [PreserveSig]
        void SetRadiusX(float radiusX);

        [PreserveSig]
        void SetRadiusY(float radiusY);

        [PreserveSig]
        D2D_POINT_2F GetCenter();

        [PreserveSig]
        D2D_POINT_2F GetGradientOriginOffset();

        [PreserveSig]
        float GetRadiusX();

        [PreserveSig]
        float GetRadiusY();

        [PreserveSig]
        void GetGradientStopCollection(ID2D1GradientStopCollection** gradientStopCollection);
    }

    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, ID2D1Factory**, void> GetFactory_4;
        internal delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, float, void> SetOpacity_5;
        internal delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, D2D_MATRIX_3X2_F*, void> SetTransform_6;
        internal delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, float> GetOpacity_7;
        internal delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, D2D_MATRIX_3X2_F*, void> GetTransform_8;
        internal delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, D2D_POINT_2F, void> SetCenter_9;
        internal delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, D2D_POINT_2F, void> SetGradientOriginOffset_10;
        internal delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, float, void> SetRadiusX_11;
        internal delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, float, void> SetRadiusY_12;
        internal delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, D2D_POINT_2F> GetCenter_13;
        internal delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, D2D_POINT_2F> GetGradientOriginOffset_14;
        internal delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, float> GetRadiusX_15;
        internal delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, float> GetRadiusY_16;
        internal delegate* unmanaged[Stdcall]<ID2D1RadialGradientBrush*, ID2D1GradientStopCollection**, void> GetGradientStopCollection_17;
    }
}
