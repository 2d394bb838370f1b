/*
 * Describes two native DirectWrite interfaces. One reports, for a given drawing context, whether
 * pixel snapping is off, the current transform and the pixels-per-DIP scale. The other reports
 * gamma, enhanced contrast, ClearType level, pixel geometry and rendering mode. Each struct holds
 * only a pointer to a function table whose slots follow the native order, and its nested Interface
 * lists the same methods for objects implemented in .NET. When native code calls such a managed
 * object, the static UnmanagedCallersOnly methods recover the object from the incoming pointer,
 * forward the call, and keep exceptions from crossing into the unmanaged caller. The out-parameter
 * helpers pin their arguments and pass raw pointers on.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.DirectWrite;
[Guid("EAF3A2DA-ECF4-4D24-B644-B34F6842024B")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct IDWritePixelSnapping : IVTable<IDWritePixelSnapping, IDWritePixelSnapping.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Holds the same identifier as the Guid attribute as a ready Guid value; the two must stay
    /// equal or identity checks would disagree with the attribute.
    /// </summary>
    internal static readonly Guid IID_Guid = new(0xEAF3A2DA, 0xECF4, 0x4D24, 0xB6, 0x44, 0xB3, 0x4F, 0x68, 0x42, 0x02, 0x4B);
    /// <summary>
    /// The only instance field, so a pointer to this struct has the native interface layout: its
    /// first word points at the function table. Adding a field before it would break every call
    /// through the table.
    /// </summary>
    private unsafe void** lpVtbl;
    /// <summary>
    /// Pins riid and the out slot so their addresses stay fixed while the pointer overload writes
    /// through them.
    /// </summary>
    internal unsafe HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObject_local = &ppvObject)
        fixed (Guid* riid_local = &riid)
        {
            return QueryInterface(riid_local, ppvObject_local);
        }
    }
    /// <summary>
    /// Managed view of the interface for .NET implementations; InterfaceIsIUnknown supplies
    /// QueryInterface, AddRef and Release, so only the three interface methods are listed.
    /// </summary>
    [ComImport]
    [Guid("EAF3A2DA-ECF4-4D24-B644-B34F6842024B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal interface Interface
    {
        /// <summary>
        /// PreserveSig keeps the HRESULT as the return value instead of turning failures into
        /// exceptions, matching the entry points below that return it unchanged.
        /// clientDrawingContext is optional and may be null; it is passed through untouched.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT IsPixelSnappingDisabled([global::System.Runtime.InteropServices.Optional] void* clientDrawingContext, BOOL* isDisabled);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetCurrentTransform([global::System.Runtime.InteropServices.Optional] void* clientDrawingContext, DWRITE_MATRIX* transform);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetPixelsPerDip([global::System.Runtime.InteropServices.Optional] void* clientDrawingContext, float* pixelsPerDip);
    }
    /// <summary>
    /// Slot order mirrors the native table: the three IUnknown entries first, then the interface
    /// methods in declared order. Reordering or inserting a field makes calls land in the wrong
    /// function.
    /// </summary>
    internal unsafe struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IDWritePixelSnapping*, Guid*, void**, HRESULT> QueryInterfaceSlot;
        internal delegate* unmanaged[Stdcall]<IDWritePixelSnapping*, uint> AddRefSlot;
        internal delegate* unmanaged[Stdcall]<IDWritePixelSnapping*, uint> ReleaseSlot;
        /// <summary>
        /// Each slot takes the object pointer as an explicit first argument, as the Stdcall COM
        /// convention requires.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IDWritePixelSnapping*, void*, BOOL*, HRESULT> IsPixelSnappingDisabledSlot;
        internal delegate* unmanaged[Stdcall]<IDWritePixelSnapping*, void*, DWRITE_MATRIX*, HRESULT> GetCurrentTransformSlot;
        internal delegate* unmanaged[Stdcall]<IDWritePixelSnapping*, void*, float*, HRESULT> GetPixelsPerDipSlot;
    }
    /// <summary>
    /// Pins isDisabled so the pointer stays valid while the call stores the flag into it.
    /// </summary>
    internal unsafe void IsPixelSnappingDisabled(void* clientDrawingContext, out Windows.Win32.Foundation.BOOL isDisabled)
    {
        fixed (Windows.Win32.Foundation.BOOL* isDisabled_local = &isDisabled)
        {
            this.IsPixelSnappingDisabled(clientDrawingContext, isDisabled_local);
        }
    }
    /// <summary>
    /// Native entry point for a managed implementation; only unmanaged callers may invoke it,
    /// through a function pointer using Stdcall to match the slot.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT IsPixelSnappingDisabled(IDWritePixelSnapping* pThis, [global::System.Runtime.InteropServices.Optional] void* clientDrawingContext, global::Windows.Win32.Foundation.BOOL* isDisabled)
    {
        try
        {
            // Maps the native object pointer back to the managed Interface implementation.
            HRESULT __result = ComHelpers.UnwrapCCW<IDWritePixelSnapping, Interface>(pThis, out var __this);
            // A failed lookup returns its HRESULT straight to the native caller without calling
            // the implementation or writing isDisabled.
            if (__result.Failed)
            {
                return __result;
            }
            // The implementation's HRESULT goes back unchanged.
            return __this.IsPixelSnappingDisabled(clientDrawingContext, isDisabled);
        }
        catch (global::System.Exception __exception)
        {
            // Exceptions must not escape into native code, so any thrown exception is reported as
            // its HResult value.
            return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
        }
    }
    /// <summary>
    /// Same pinning pattern, here for the DWRITE_MATRIX the call fills in.
    /// </summary>
    internal unsafe void GetCurrentTransform(void* clientDrawingContext, out DWRITE_MATRIX transform)
    {
        fixed (DWRITE_MATRIX* transform_local = &transform)
        {
            this.GetCurrentTransform(clientDrawingContext, transform_local);
        }
    }
    /// <summary>
    /// Native entry point for GetCurrentTransform, following the same unwrap, forward and convert
    /// steps as IsPixelSnappingDisabled.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT GetCurrentTransform(IDWritePixelSnapping* pThis, [global::System.Runtime.InteropServices.Optional] void* clientDrawingContext, DWRITE_MATRIX* transform)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDWritePixelSnapping, Interface>(pThis, out var __this);
            if (__result.Failed)
            {
                // Lookup failure is returned before transform is touched.
                return __result;
            }
            return __this.GetCurrentTransform(clientDrawingContext, transform);
        }
        catch (global::System.Exception __exception)
        {
            // Turns any exception into its HResult rather than letting it unwind into native code.
            return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
        }
    }
    /// <summary>
    /// Pins pixelsPerDip so the call can write the float in place.
    /// </summary>
    internal unsafe void GetPixelsPerDip(void* clientDrawingContext, out float pixelsPerDip)
    {
        fixed (float* pixelsPerDip_local = &pixelsPerDip)
        {
            this.GetPixelsPerDip(clientDrawingContext, pixelsPerDip_local);
        }
    }
    /// <summary>
    /// Native entry point for GetPixelsPerDip with the same error handling as the two entry points
    /// above.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT GetPixelsPerDip(IDWritePixelSnapping* pThis, [global::System.Runtime.InteropServices.Optional] void* clientDrawingContext, float* pixelsPerDip)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDWritePixelSnapping, Interface>(pThis, out var __this);
            if (__result.Failed)
            {
                // Lookup failure is returned before pixelsPerDip is written.
                return __result;
            }
            return __this.GetPixelsPerDip(clientDrawingContext, pixelsPerDip);
        }
        catch (global::System.Exception __exception)
        {
            // Exception becomes its HResult, as in the other entry points.
            return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
        }
    }
}
[Guid("2F0DA53A-2ADD-47CD-82EE-D9EC34688E75")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct IDWriteRenderingParams : IVTable<IDWriteRenderingParams, IDWriteRenderingParams.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Identifier for the rendering-parameters interface, equal to the Guid attribute on the
    /// struct.
    /// </summary>
    internal static readonly Guid IID_Guid = new(0x2F0DA53A, 0x2ADD, 0x47CD, 0x82, 0xEE, 0xD9, 0xEC, 0x34, 0x68, 0x8E, 0x75);
    /// <summary>
    /// Same single-field layout rule as the snapping struct: the table pointer must be the first
    /// and only field.
    /// </summary>
    private unsafe void** lpVtbl;
    /// <summary>
    /// Pins both arguments for the duration of the native QueryInterface call.
    /// </summary>
    internal unsafe HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObject_local = &ppvObject)
        fixed (Guid* riid_local = &riid)
        {
            return QueryInterface(riid_local, ppvObject_local);
        }
    }
    /// <summary>
    /// These methods return plain values with no HRESULT, so a managed implementation has no result
    /// code to report failure with.
    /// </summary>
    [ComImport]
    [Guid("2F0DA53A-2ADD-47CD-82EE-D9EC34688E75")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal interface Interface
    {
        /// <summary>
        /// PreserveSig keeps the float as the real return value rather than treating it as a result
        /// code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        float GetGamma();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        float GetEnhancedContrast();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        float GetClearTypeLevel();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        DWRITE_PIXEL_GEOMETRY GetPixelGeometry();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        DWRITE_RENDERING_MODE GetRenderingMode();
    }
    /// <summary>
    /// IUnknown slots first, then the five getters in native order; each getter takes only the
    /// object pointer.
    /// </summary>
    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteRenderingParams*, Guid*, void**, HRESULT> QueryInterfaceSlot;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteRenderingParams*, uint> AddRefSlot;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteRenderingParams*, uint> ReleaseSlot;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteRenderingParams*, float> GetGammaSlot;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteRenderingParams*, float> GetEnhancedContrastSlot;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteRenderingParams*, float> GetClearTypeLevelSlot;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteRenderingParams*, DWRITE_PIXEL_GEOMETRY> GetPixelGeometrySlot;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteRenderingParams*, DWRITE_RENDERING_MODE> GetRenderingModeSlot;
    }

    /// <summary>
    /// Native entry point for GetGamma; unlike the snapping methods it has no HRESULT to hand back.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe float GetGamma(IDWriteRenderingParams* pThis)
    {
        try
        {
            // Recovers the managed implementation from the native pointer.
            HRESULT __result = ComHelpers.UnwrapCCW<IDWriteRenderingParams, Interface>(pThis, out var __this);
            // With no HRESULT return path, a failed lookup is raised as an exception so that it
            // reaches the catch below.
            __result.ThrowOnFailure();
            return __this.GetGamma();
        }
        catch (global::System.Exception __exception)
        {
            // A float return cannot signal an error, so any exception ends the process at once
            // rather than returning an invented value to the native caller.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            // Never runs because FailFast does not return; it only satisfies the compiler's rule
            // that every path ends in a return or throw.
            throw;
        }
    }
    /// <summary>
    /// Same pattern as GetGamma: unwrap, throw on lookup failure, forward, and end the process on
    /// any exception.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe float GetEnhancedContrast(IDWriteRenderingParams* pThis)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDWriteRenderingParams, Interface>(pThis, out var __this);
            __result.ThrowOnFailure();
            return __this.GetEnhancedContrast();
        }
        catch (global::System.Exception __exception)
        {
            // Process ends here on any exception, since the float result has no error channel.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }
    /// <summary>
    /// Entry point for GetClearTypeLevel, built exactly like the other float getters.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe float GetClearTypeLevel(IDWriteRenderingParams* pThis)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDWriteRenderingParams, Interface>(pThis, out var __this);
            // Lookup failure becomes an exception so it is handled by the FailFast below.
            __result.ThrowOnFailure();
            return __this.GetClearTypeLevel();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }
    /// <summary>
    /// Entry point for GetPixelGeometry; the enum return gives no error channel either.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Graphics.DirectWrite.DWRITE_PIXEL_GEOMETRY GetPixelGeometry(IDWriteRenderingParams* pThis)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDWriteRenderingParams, Interface>(pThis, out var __this);
            __result.ThrowOnFailure();
            return __this.GetPixelGeometry();
        }
        catch (global::System.Exception __exception)
        {
            // Any exception terminates the process instead of returning a guessed enum value.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }
    /// <summary>
    /// Entry point for GetRenderingMode, the last slot of the table, with the same fail-fast
    /// handling.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Graphics.DirectWrite.DWRITE_RENDERING_MODE GetRenderingMode(IDWriteRenderingParams* pThis)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<IDWriteRenderingParams, Interface>(pThis, out var __this);
            __result.ThrowOnFailure();
            return __this.GetRenderingMode();
        }
        catch (global::System.Exception __exception)
        {
            // Ends the process on any exception; the rethrow after it is unreachable.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }
}
